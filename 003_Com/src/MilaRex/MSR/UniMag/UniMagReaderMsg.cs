/*
 * Holds the integer constants of the Java uniMagReaderMsg type as C# constants, each tied to its
 * Java field name by Register. The values fall into two separate groups, the cmd codes and the
 * type codes, which reuse the same numbers: CmdEnableTDES and TypeToUpdateXML are both 1. So a
 * number means something only together with the group it belongs to.
 */
using Android.Runtime;


namespace MilaRex.MSR.UniMag
{
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/uniMagReaderMsg")]
	public abstract class UniMagReaderMsg {

		/// <summary>
		/// The cmd codes run without gaps from 0 (CmdUnknown) to 17, plus 101 and 102 for the test
		/// commands. They are listed alphabetically, not by value.
		/// </summary>
		[Register ("cmdClearBuffer")]
		public const int CmdClearBuffer = 16;

		[Register ("cmdDefaultGeneralSetting")]
		public const int CmdDefaultGeneralSetting = 6;

		[Register ("cmdDisableErrorNotification")]
		public const int CmdDisableErrorNotification = 10;

		[Register ("cmdDisableExpDate")]
		public const int CmdDisableExpDate = 12;

		[Register ("cmdDisableForceEncryption")]
		public const int CmdDisableForceEncryption = 14;

		[Register ("cmdEnableAES")]
		public const int CmdEnableAES = 2;

		[Register ("cmdEnableErrorNotification")]
		public const int CmdEnableErrorNotification = 9;

		[Register ("cmdEnableExpDate")]
		public const int CmdEnableExpDate = 11;

		[Register ("cmdEnableForceEncryption")]
		public const int CmdEnableForceEncryption = 13;

		[Register ("cmdEnableTDES")]
		public const int CmdEnableTDES = 1;

		[Register ("cmdGetAttachedReaderType")]
		public const int CmdGetAttachedReaderType = 17;

		[Register ("cmdGetNextKSN")]
		public const int CmdGetNextKSN = 8;

		[Register ("cmdGetSerialNumber")]
		public const int CmdGetSerialNumber = 7;

		[Register ("cmdGetSettings")]
		public const int CmdGetSettings = 4;

		[Register ("cmdGetVersion")]
		public const int CmdGetVersion = 3;

		[Register ("cmdSetPrePAN")]
		public const int CmdSetPrePAN = 15;

		[Register ("cmdSwipeCard")]
		public const int CmdSwipeCard = 5;

		[Register ("cmdTestCommand")]
		public const int CmdTestCommand = 102;

		[Register ("cmdTestSwipeCard")]
		public const int CmdTestSwipeCard = 101;

		[Register ("cmdUnknown")]
		public const int CmdUnknown = 0;

		/// <summary>
		/// The type codes run from 0 to 4 with no gaps and are separate from the cmd group above.
		/// </summary>
		[Register ("typeToOverwriteXML")]
		public const int TypeToOverwriteXML = 2;

		[Register ("typeToPowerupUniMag")]
		public const int TypeToPowerupUniMag = 0;

		[Register ("typeToReportToMilarex")]
		public const int TypeToReportToMilarex = 4;

		[Register ("typeToTryAutoConfig")]
		public const int TypeToTryAutoConfig = 3;

		[Register ("typeToUpdateXML")]
		public const int TypeToUpdateXML = 1;

		// This class provides nothing to override because its type only defines constants.
		// Do not create an explicit managed instance of this type.
		internal UniMagReaderMsg ()
		{
		}

	}
}
