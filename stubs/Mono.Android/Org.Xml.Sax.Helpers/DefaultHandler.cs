// Stand-in for Xamarin.Android's Org.Xml.Sax.Helpers.DefaultHandler (org.xml.sax.helpers.DefaultHandler): only subclassed by a binding.
using System;
using Android.Runtime;

namespace Org.Xml.Sax.Helpers
{
	[Register ("org/xml/sax/helpers/DefaultHandler", DoNotGenerateAcw = true)]
	public class DefaultHandler : Java.Lang.Object
	{
		public DefaultHandler ()
		{
		}

		protected DefaultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
