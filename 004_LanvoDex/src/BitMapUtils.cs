/*
 * Static helpers that load, downscale, encode and rotate Android bitmaps. Most loaders decode
 * twice. The first decode runs with InJustDecodeBounds set and reads only the image size into the
 * options. A subsample factor is derived from that size, and a second decode with bounds-only off
 * returns the reduced bitmap. CalculateInSampleSize supplies the factor for three methods, while
 * ShrinkBitmap, SetPic and the path-based LoadBitmap compute their own. Other members encode a
 * bitmap as Base64 PNG or JPEG, download one over HTTP, read an orientation from the media store
 * and rotate a bitmap.
 */
using System;
using System.IO;
using System.Net;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Net;
using Android.Provider;
using Android.Util;
using Android.Widget;

namespace LanvoDex
{
    public static class BitMapUtils
    {
        #region Bitmap extensions
        /// <summary>
        /// Encodes as PNG, which is lossless, so the quality argument has no effect. The whole
        /// compressed image is held in memory before the Base64 conversion.
        /// </summary>
        public static string ToBase64String(this Android.Graphics.Bitmap pBitMap)
        {
            var retVal = "";
            using (var inputS = new MemoryStream())
            {
                pBitMap.Compress(Bitmap.CompressFormat.Png, 100, inputS);
                byte[] bytes2 = inputS.ToArray();
                retVal = System.Convert.ToBase64String(bytes2);
            }
            return retVal;
        }
        /// <summary>
        /// Same as ToBase64String but encodes as JPEG at quality 100, which keeps no alpha channel.
        /// </summary>
        public static string ToJpgBase64String(this Android.Graphics.Bitmap pBitMap)
        {
            var retVal = "";
            using (var inputS = new MemoryStream())
            {
                pBitMap.Compress(Bitmap.CompressFormat.Jpeg, 100, inputS);
                byte[] bytes2 = inputS.ToArray();
                retVal = System.Convert.ToBase64String(bytes2);
            }
            return retVal;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns null when either argument is null, when the bounds pass finds no size, or when
        /// decoding throws, because every exception is caught and dropped.
        /// </summary>
        public static Bitmap ResizeImageFromUri(Android.Net.Uri pUri, ContentResolver pContentResolver, int pWidth, int pHeight)
        {
            Bitmap retVal = null;
            BitmapFactory.Options opts = new BitmapFactory.Options();
            opts.InSampleSize = 1;
            opts.InJustDecodeBounds = true;
            if ((pContentResolver != null) && (pUri != null))
            {
                try
                {
                    // The URI is opened twice because the bounds pass reads the first stream; the
                    // second decode needs a fresh stream.
                    BitmapFactory.DecodeStream(pContentResolver.OpenInputStream(pUri), null, opts);
                    // OutWidth and OutHeight stay -1 when the format could not be read, and the
                    // full decode is then skipped.
                    if (!opts.MCancel && opts.OutWidth != -1 && opts.OutHeight != -1)
                    {
                        opts.InSampleSize = CalculateInSampleSize(
                            opts, pWidth, pHeight);
                        opts.InJustDecodeBounds = false;
                        opts.InDither = false;
                        opts.InPreferredConfig = Bitmap.Config.Argb8888;

                        Stream strm2 = pContentResolver.OpenInputStream(pUri);
                        retVal = BitmapFactory.DecodeStream(strm2, null, opts);
                    }
                }
                catch (Java.IO.IOException)
                {
                }
                catch (Java.Lang.OutOfMemoryError)
                {
                }
                catch (System.Exception)
                {
                }
            }
            return retVal;
        }
        /// <summary>
        /// Works from an in-memory bitmap by passing it through JPEG at quality 80, so the result
        /// is lossy even at sample size 1. Position is reset to 0 before each decode because each
        /// pass reads the stream to its end.
        /// </summary>
        public static Bitmap ResizeBitmap(Bitmap pBitMap, int pWidth, int pHeight)
        {
            Bitmap retVal = null;
            BitmapFactory.Options opts = new BitmapFactory.Options();
            opts.InSampleSize = 1;
            opts.InJustDecodeBounds = true;
            try
            {
                using (var strm = new MemoryStream())
                {
                    if (pBitMap.Compress(Bitmap.CompressFormat.Jpeg, 80, strm))
                    {
                        strm.Position = 0;
                        BitmapFactory.DecodeStream(strm, null, opts);
                    }

                    opts.InSampleSize = CalculateInSampleSize(opts, pWidth, pHeight);
                    opts.InJustDecodeBounds = false;
                    opts.InDither = false;
                    opts.InPreferredConfig = Bitmap.Config.Argb8888;
                    strm.Position = 0;
                    retVal = BitmapFactory.DecodeStream(strm, null, opts);
                }
            }
            catch (Java.IO.IOException)
            {
            }
            catch (Java.Lang.OutOfMemoryError)
            {
            }
            catch (System.Exception)
            {
            }
            return retVal;
        }
        /// <summary>
        /// Picks the larger of the two rounded-up ratios so the result fits inside the target box.
        /// A 4000x3000 image for 1000x1000 gives ratios 4 (width) and 3 (height), so the sample
        /// size is 4. Exceptions from opening or decoding are not caught here and reach the caller.
        /// </summary>
        public static Bitmap ShrinkBitmap(Android.Net.Uri pUri, int pWidth, int pHeight, ContentResolver pContentResolver)
        {
            BitmapFactory.Options bmpFactoryOptions = new BitmapFactory.Options();
            bmpFactoryOptions.InJustDecodeBounds = true;
            var bitmap = BitmapFactory.DecodeStream(pContentResolver.OpenInputStream(pUri), null, bmpFactoryOptions);

            // A ratio of 1 or less on both sides leaves InSampleSize at its default, so an image
            // already within the target is decoded at full size.
            var heightRatio = (int)Math.Ceiling(bmpFactoryOptions.OutHeight / (float)pHeight);
            var widthRatio = (int)Math.Ceiling(bmpFactoryOptions.OutWidth / (float)pWidth);

            if (heightRatio > 1 || widthRatio > 1)
            {
                if (heightRatio > widthRatio)
                {
                    bmpFactoryOptions.InSampleSize = heightRatio;
                }
                else
                {
                    bmpFactoryOptions.InSampleSize = widthRatio;
                }
            }

            bmpFactoryOptions.InJustDecodeBounds = false;
            bitmap = BitmapFactory.DecodeStream(pContentResolver.OpenInputStream(pUri), null, bmpFactoryOptions);
            return bitmap;
        }
        /// <summary>
        /// Decodes the whole image at full resolution with no sampling.
        /// </summary>
        public static Bitmap LoadBitmap(this Android.Net.Uri pUri, ContentResolver pContentResolver)
        {
            BitmapFactory.Options bmpFactoryOptions = new BitmapFactory.Options();
            bmpFactoryOptions.InJustDecodeBounds = false;
            var bitmap = BitmapFactory.DecodeStream(pContentResolver.OpenInputStream(pUri), null, bmpFactoryOptions);
            return bitmap;
        }
        /// <summary>
        /// Reads the file twice, once for its size and once for the scaled pixels, and assigns the
        /// result to the view.
        /// </summary>
        public static void SetPic(this ImageView pImageView, string pCurrentPhotoPath)
        {
            var targetW = pImageView.Width;
            var targetH = pImageView.Height;

            BitmapFactory.Options bmOptions = new BitmapFactory.Options();
            bmOptions.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(pCurrentPhotoPath, bmOptions);
            var photoW = bmOptions.OutWidth;
            var photoH = bmOptions.OutHeight;

            // Integer division: a 3000x2000 photo in a 400x300 view gives min(7,6)=6. A zero-sized
            // view, e.g. before layout, decodes without subsampling.
            var scaleFactor = (targetW > 0 && targetH > 0) ? Math.Min(photoW / targetW, photoH / targetH) : 1;

            bmOptions.InJustDecodeBounds = false;
            bmOptions.InSampleSize = scaleFactor;
            bmOptions.InPurgeable = true;
            Bitmap bmp = BitmapFactory.DecodeFile(pCurrentPhotoPath, bmOptions);

            pImageView.SetImageBitmap(bmp);
        }
        /// <summary>
        /// pWidth and pHeight must be positive because they are used as integer divisors.
        /// </summary>
        public static Bitmap LoadBitmap(string pCurrentPhotoPath, int pWidth, int pHeight)
        {
            var targetW = pWidth;
            var targetH = pHeight;

            BitmapFactory.Options bmOptions = new BitmapFactory.Options();
            bmOptions.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(pCurrentPhotoPath, bmOptions);
            var photoW = bmOptions.OutWidth;
            var photoH = bmOptions.OutHeight;

            // Integer division takes the smaller ratio, e.g. 3000x2000 into 500x500 gives
            // min(6,4)=4.
            var scaleFactor = Math.Min(photoW / targetW, photoH / targetH);

            bmOptions.InJustDecodeBounds = false;
            bmOptions.InSampleSize = scaleFactor;
            bmOptions.InDensity = 72; //- makes the align in the controls
            bmOptions.InTargetDensity = 72;//- makes the align in the controls
            bmOptions.InPurgeable = true;
            // Source and target densities are equal, so scaling adds no resize; only the sample
            // factor shrinks the image.
            bmOptions.InScaled = true;
            Bitmap bmp = BitmapFactory.DecodeFile(pCurrentPhotoPath, bmOptions);
            return bmp;
        }
        /// <summary>
        /// Blocks the calling thread for the whole download. Returns null when no bytes arrive or
        /// the bytes cannot be decoded; network errors surface as WebException.
        /// </summary>
        public static Bitmap GetImageBitmapFromUrl(string url)
        {
            Bitmap imageBitmap = null;

            using (var webClient = new WebClient())
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }

            return imageBitmap;
        }
        /// <summary>
        /// Decodes a drawable resource in two passes, with CalculateInSampleSize choosing the
        /// factor from its bounds.
        /// </summary>
        public static Bitmap DecodeSampledBitmapFromResource(Android.Content.Res.Resources res, int resId, int reqWidth, int reqHeight)
        {
            var options = new BitmapFactory.Options
            {
                InJustDecodeBounds = true
            };
            BitmapFactory.DecodeResource(res, resId, options);
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeResource(res, resId, options);
        }
        /// <summary>
        /// Returns one ratio truncated toward zero, not a power of two. For a wider image it
        /// divides by height, otherwise by width, so it scales by the shorter side: 4000x3000 for
        /// 1000x1000 gives 3000/1000=3. If only one side exceeds the request, the ratio can fall
        /// below 1 and truncate to 0, which BitmapFactory treats like 1.
        /// </summary>
        public static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            float height = options.OutHeight;
            float width = options.OutWidth;
            double inSampleSize = 1D;
            if (height > reqHeight || width > reqWidth)
            {
                inSampleSize = width > height ? height / reqHeight : width / reqWidth;
            }
            return (int)inSampleSize;
        }
        #endregion
        /// <summary>
        /// Queries all external images sorted by date_added, newest first, and returns the
        /// orientation column of the first row. It returns 0 when the cursor is null or empty.
        /// </summary>
        public static int GetRotation(Context context, System.Uri selectedImage)
        {
            int rotation = 0;
            ContentResolver content = context.ContentResolver;
            ICursor mediaCursor = content.Query(MediaStore.Images.Media.ExternalContentUri,
                                                new String[] { "orientation", "date_added" }, null, null, "date_added desc");

            if ((mediaCursor != null) && (mediaCursor.Count != 0))
            {
                // The break means the loop only moves to the first row.
                while (mediaCursor.MoveToNext())
                {
                    rotation = mediaCursor.GetInt(0);
                    break;
                }
            }
            if (mediaCursor != null)
            {
                mediaCursor.Close();
            }
            return rotation;
        }
        /// <summary>
        /// Returns a new bitmap rotated by angle degrees. CreateBitmap sizes the result to the
        /// rotated bounds, so 90 degrees swaps width and height. The source is not modified.
        /// </summary>
        public static Bitmap RotateImage(this Bitmap source, float angle)
        {
            Matrix matrix = new Matrix();
            matrix.PostRotate(angle);
            return Bitmap.CreateBitmap(source, 0, 0, source.Width, source.Height, matrix, true);
        }
    }
}
