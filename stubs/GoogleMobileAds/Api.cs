// Stand-in for the mobile ads package's API types: empty, so that the first commit's
// GoogleMobileAds.Common interfaces compile. Nothing calls those interfaces.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }
	public class AdSize { }
	public class AdFailedToLoadEventArgs : EventArgs { }
	public class CustomNativeEventArgs : EventArgs { }
}
