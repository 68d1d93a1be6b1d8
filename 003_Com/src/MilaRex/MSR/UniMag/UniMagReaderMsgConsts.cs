/*
 * Gives the same constants under another name by inheriting UniMagReaderMsg, and its private
 * constructor allows no instances.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace MilaRex.MSR.UniMag
{
	[Obsolete("Use the 'UniMagReaderMsg' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class UniMagReaderMsgConsts : UniMagReaderMsg
	{
        private UniMagReaderMsgConsts()
        {
		}

	}
}
