// Stand-in for Xamarin.Android's Android.Resource: the ids of the platform's own resources that the app names.
namespace Android
{
	public sealed class Resource
	{
		public sealed class Attribute
		{
			public const int AlertDialogStyle = 16842845;
		}

		public sealed class Drawable
		{
			public const int IcDialogAlert = 17301543;
		}

		public sealed class Id
		{
			public const int Text1 = 16908308;
		}

		public sealed class Layout
		{
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}

		public sealed class Style
		{
			public const int ThemeTranslucentNoTitleBar = 16973841;
		}
	}
}
