/*
 * Names the reader clock's network time settings as string constants whose values equal their
 * member paths, such as Clock.NetworkTimeProtocol.Mode.
 */
namespace NORTAVIO.Core.ReaderConfig
{

    /// <summary>
    /// Clock (Write)
    /// </summary>
    public struct Clock // Structure of the configuration parameter
	{
		/// <summary>
		/// Network Time Protocol
		/// </summary>
		public struct NetworkTimeProtocol
		{
			public const string Mode											= "Clock.NetworkTimeProtocol.Mode";

			/// <summary>
			/// Time when the time is to be adopted from the NTP. If you enter a value > 24:00 hours, no daily update is carried out. Example: 01:02:03 -> updates will be posted on a daily basis at 1:02:03 hours
			/// </summary>
			public const string TriggerTime										= "Clock.NetworkTimeProtocol.TriggerTime";

			/// <summary>
			/// IPv4 device address
			/// </summary>
			public struct IPv4
			{
				/// <summary>
				/// The address key sits one level deeper, inside IPv4, so its value carries that
				/// extra segment.
				/// </summary>
				public const string IPAddress									= "Clock.NetworkTimeProtocol.IPv4.IPAddress";
			}
		}
	}
}
