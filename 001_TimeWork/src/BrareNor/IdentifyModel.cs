/*
 * Holds fourteen integer settings as plain get/set auto-properties, with no logic or validation,
 * so each one reads 0 until it is assigned.
 */
namespace BrareNor
{
	public class IdentifyModel
	{
		public int recCardFaceValue
		{
			get ;
			set ;
		}

		public int recDoubleValue
		{
			get ;
			set ;
		}

		public int recModeCardEnable
		{
			get ;
			set ;
		}

		/// <summary>
		/// The Enable, Hardware and Intf members are ints rather than bools, so any integer is
		/// accepted; nothing here limits them to 0 or 1.
		/// </summary>
		public int recModeCardFaceEnable
		{
			get ;
			set ;
		}

		public int recModeCardFaceHardware
		{
			get ;
			set ;
		}

		public int recModeCardFaceIntf
		{
			get ;
			set ;
		}

		public int recModeCardHardware
		{
			get ;
			set ;
		}

		public int recModeCardIntf
		{
			get ;
			set ;
		}

		public int recModeFaceEnable
		{
			get ;
			set ;
		}

		public int recModeIdcardFaceEnable
		{
			get ;
			set ;
		}

		public int recModeIdcardFaceHardware
		{
			get ;
			set ;
		}

		public int recModeIdcardFaceIntf
		{
			get ;
			set ;
		}

		public int regInterval
		{
			get ;
			set ;
		}

		public int repeatRegEnable
		{
			get ;
			set ;
		}
	}
}
