/*
 * Two static checks to run before using the camera or storage: whether the device reports a camera
 * feature, and whether external storage is currently mounted.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Views;

namespace LanvoDex
{
    public static class CameraUtils
    {
        public static bool HasCamera(Context pContext)
        {
            var pm = pContext.PackageManager;
            return pm.HasSystemFeature(Android.Content.PM.PackageManager.FeatureCamera);
        }
        public static bool IsExternalMediaMounted()
        {
            return (Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted));
        }
    }
}
