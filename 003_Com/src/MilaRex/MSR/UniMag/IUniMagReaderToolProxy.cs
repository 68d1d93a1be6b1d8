using Android.Runtime;

namespace MilaRex.MSR.UniMag
{
	/// <summary>
	/// Java interface uniMagReaderToolProxy (package uniMag, per its invoker); Java instances are wrapped by
	/// IUniMagReaderToolProxyInvoker.
	/// </summary>
	[Register ("MilaRex/MSR/uniMag/uniMagReaderToolProxy", "", "MilaRex.MSR.UniMag.IUniMagReaderToolProxyInvoker")]
	public interface IUniMagReaderToolProxy : IJavaObject
	{
	}
}

namespace MilaRex.MSR.UniMag.UniMagTools
{
	/// <summary>
	/// UniMagSDKTools names the proxy in its own namespace; it is the same Java interface as MilaRex.MSR.UniMag.IUniMagReaderToolProxy.
	/// </summary>
	public interface IUniMagReaderToolProxy : MilaRex.MSR.UniMag.IUniMagReaderToolProxy
	{
	}
}
