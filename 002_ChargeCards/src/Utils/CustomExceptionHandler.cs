/*
 * Java uncaught-exception handler for a thread; its callback receives the thread and throwable and
 * does nothing with them.
 */
using System;
using Java.Lang;
using Android.Util;
using Android.Runtime;

namespace ChargeCards.Utils
{
	public class CustomExceptionHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
    {
        private string user;
        private string pass;

        public void UncaughtException(Java.Lang.Thread thread, Java.Lang.Throwable ex)
        {

        }
	}
}
