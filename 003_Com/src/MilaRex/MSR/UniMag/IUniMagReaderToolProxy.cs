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
