// Stand-in for Xamarin.Android's Android.Content.ContentResolver: the data of a content://authority/path row is the file <AndroidDevice.Root>/content/authority/path; file: URIs are plain files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Database;
using Android.Runtime;
using SkiaSharp;

namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		/// <summary>Adds a row to a content table (the media store's image tables) and gives its URI; its data is an empty file until written.</summary>
		public Android.Net.Uri Insert (Android.Net.Uri url, ContentValues values)
		{
			var dir = Path.GetDirectoryName (PathOf (Android.Net.Uri.Parse (url + "/0")));
			Directory.CreateDirectory (dir);
			var row = Android.Net.Uri.Parse (url + "/" + (Directory.GetFiles (dir).Length + 1));
			File.WriteAllBytes (PathOf (row), new byte[0]);
			return row;
		}

		/// <summary>The rows of a media store image table, one per picture file, with the columns _data, orientation (from the picture's EXIF)
		/// and date_added (seconds); sortOrder is "column [desc]". The stand-in takes no selection.</summary>
		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			var dir = Path.GetDirectoryName (PathOf (Android.Net.Uri.Parse (uri + "/0")));
			var rows = (Directory.Exists (dir) ? Directory.GetFiles (dir) : new string[0]).Select (f => new Dictionary<string, object> {
				["_data"] = f, ["orientation"] = Orientation (f), ["date_added"] = new DateTimeOffset (File.GetLastWriteTimeUtc (f)).ToUnixTimeSeconds () });
			var order = (sortOrder ?? "").Split (' ');
			if (order [0] != "")
				rows = order.Length > 1 && order [1].ToLower () == "desc" ? rows.OrderByDescending (r => r [order [0]]) : rows.OrderBy (r => r [order [0]]);
			var cursor = new MatrixCursor (projection);
			foreach (var row in rows)
				cursor.AddRow (projection.Select (c => row [c]));
			return cursor;
		}

		static int Orientation (string file)
		{
			using (var codec = SKCodec.Create (file))
				switch (codec?.EncodedOrigin) {
				case SKEncodedOrigin.RightTop: return 90;
				case SKEncodedOrigin.BottomRight: return 180;
				case SKEncodedOrigin.LeftBottom: return 270;
				default: return 0;
				}
		}

		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			return File.OpenRead (PathOf (uri));
		}

		/// <summary>What a camera app writes the picture through.</summary>
		public Stream OpenOutputStream (Android.Net.Uri uri)
		{
			return File.Create (PathOf (uri));
		}

		/// <summary>The file that holds the data of a content: or file: URI.</summary>
		public static string PathOf (Android.Net.Uri uri)
		{
			var text = uri.ToString ();
			if (uri.Scheme == "content")
				return Path.Combine (AndroidDevice.Root, "content", text.Substring ("content://".Length).Replace ('/', Path.DirectorySeparatorChar));
			return uri.Path;
		}
	}
}
