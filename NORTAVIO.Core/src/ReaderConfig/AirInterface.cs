/*
 * Names the reader's air-interface settings as string constants nested by topic: antennas, HF
 * protocol options, the antenna multiplexer and UHF regional channels. Every value equals the
 * dotted path of its own member, so AirInterface.Antenna.HF.No1.OutputPower holds exactly that
 * text, and a new entry keeps this rule by spelling its value from its nesting. The compiler
 * checks the member path a caller writes but not the text of the value, so a wrong segment still
 * compiles and shows up only when keys are compared at run time. Leaf names such as Enable_DCPower
 * or SelectedAntennas repeat across branches, and only the full path tells them apart.
 */
namespace NORTAVIO.Core.ReaderConfig
{
	/// <summary>
	/// Air Interface (Write)
	/// </summary>
	public struct AirInterface // Structure of the configuration parameter
	{
		/// <summary>
		/// Interrogation Filter
		/// </summary>
		public const string TimeLimit												= "AirInterface.TimeLimit";
		
		/// <summary>
		/// Interrogation area, RF output power
		/// </summary>
		public const string RFPower													= "AirInterface.RFPower";

		/// <summary>
		/// Antenna
		/// </summary>
		public struct Antenna
		{
			/// <summary>
			/// HF
			/// </summary>
			public struct HF
			{
				/// <summary>
				/// Miscellaneous
				/// </summary>
				public struct Miscellaneous
				{
					/// <summary>
					/// Activate/Deactivate the automatically power-up tuning at startup
					/// </summary>
					public const string Enable_PowerUpTuning							= "AirInterface.Antenna.HF.Miscellaneous.Enable_PowerUpTuning";

					/// <summary>
					/// Activate/Deactivate the DC power at power off mode
					/// </summary>
					public const string Enable_DCPower									= "AirInterface.Antenna.HF.Miscellaneous.Enable_DCPower";

					/// <summary>
					/// Behavior of Tuning Process (Auto, Medium, Low)
					/// </summary>
					public const string MinimumLevelMode								= "AirInterface.Antenna.HF.Miscellaneous.MinimumLevelMode";

					/// <summary>
					/// Preset the minimum tuning relative field strength independent of tuning process
					/// </summary>
					public const string MinimumLevel									= "AirInterface.Antenna.HF.Miscellaneous.MinimumLevel";

					/// <summary>
					/// Specification whether the preset default settings of the Antenna Matching Unit (AMU) should be used when no transponder is present. 
					/// </summary>
					public const string Enable_TagDetect								= "AirInterface.Antenna.HF.Miscellaneous.Enable_TagDetect";					
				}

				/// <summary>
				/// Antenna No 1
				/// </summary>
				public struct No1  // -> ID ISC.ANT.. 12/18/30/30i/30L
				{
					/// <summary>
					/// RF output power in dBm (Antenna No 1)
					/// </summary>
					public const string OutputPower										= "AirInterface.Antenna.HF.No1.OutputPower";

					/// <summary>
					/// Power on time in msec. (5..32000)
					/// </summary>
					public const string PowerOnTime										= "AirInterface.Antenna.HF.No1.PowerOnTime";

					/// <summary>
					/// Filter
					/// </summary>
					public struct Filter
					{
						/// <summary>
						/// The only key nested one level below an antenna struct, so its value
						/// carries the extra Filter segment. HF defines antenna No1 only, while UHF
						/// defines No1 to No4.
						/// </summary>
						public const string SensitivityLevel							= "AirInterface.Antenna.HF.No1.Filter.SensitivityLevel";
					}
				}
			}

			/// <summary>
			/// UHF
			/// </summary>
			public struct UHF
			{
				/// <summary>
				/// Miscellaneous
				/// </summary>
				public struct Miscellaneous
				{
					/// <summary>
					/// Gain, Type and Enable_DCPower sit in UHF.Miscellaneous rather than under No1
					/// to No4, so each is a single key for the UHF branch. The per-antenna UHF keys
					/// are OutputPower and RSSIFilter.
					/// </summary>
					public const string Gain											= "AirInterface.Antenna.UHF.Miscellaneous.Gain";

					/// <summary>
					/// Specification of the Antenna Type
					/// </summary>
					public const string Type											= "AirInterface.Antenna.UHF.Miscellaneous.Type";

					/// <summary>
					/// Shares its member name with HF.Miscellaneous.Enable_DCPower, but its value
					/// has UHF in place of HF, so the two are separate keys.
					/// </summary>
					public const string Enable_DCPower									= "AirInterface.Antenna.UHF.Miscellaneous.Enable_DCPower";
				}

                /// <summary>
                /// Antenna No 1
                /// </summary>
                public struct No1  // -> ID ISC.ANT.U250
				{
					/// <summary>
					/// RF output power in dBm (Antenna No 1)
					/// </summary>
					public const string OutputPower										= "AirInterface.Antenna.UHF.No1.OutputPower";

					/// <summary>
					/// Each of UHF antennas No1 to No4 defines OutputPower and RSSIFilter, and
					/// their values differ only in the NoN segment. A caller picks the antenna by
					/// struct name, because no array or index lookup exists here.
					/// </summary>
					public const string RSSIFilter										= "AirInterface.Antenna.UHF.No1.RSSIFilter";
				}

                /// <summary>
                /// Antenna No 2
                /// </summary>
                public struct No2  // -> ID ISC.ANT.U250
				{
					/// <summary>
					/// RF output power in dBm (Antenna No 2)
					/// </summary>
					public const string OutputPower										= "AirInterface.Antenna.UHF.No2.OutputPower";

					/// <summary>
					/// Differs from No1's RSSIFilter key only in the No2 segment.
					/// </summary>
					public const string RSSIFilter										= "AirInterface.Antenna.UHF.No2.RSSIFilter";
				}

                /// <summary>
                /// Antenna No 3
                /// </summary>
                public struct No3  // -> ID ISC.ANT.U250
				{
					/// <summary>
					/// RF output power in dBm (Antenna No 3)
					/// </summary>
					public const string OutputPower										= "AirInterface.Antenna.UHF.No3.OutputPower";

					/// <summary>
					/// Differs from No1's RSSIFilter key only in the No3 segment.
					/// </summary>
					public const string RSSIFilter										= "AirInterface.Antenna.UHF.No3.RSSIFilter";
				}

				/// <summary>
				/// Antenna No 4
				/// </summary>
				public struct No4  // -> ID ISC.ANT.U250
				{
					/// <summary>
					/// RF output power in dBm (Antenna No 4)
					/// </summary>
					public const string OutputPower										= "AirInterface.Antenna.UHF.No4.OutputPower";

					/// <summary>
					/// The last per-antenna UHF key: no No5 exists under Antenna.UHF, even though
					/// the HF external multiplexer defines antennas up to No8.
					/// </summary>
					public const string RSSIFilter										= "AirInterface.Antenna.UHF.No4.RSSIFilter";
				}
			}
		}

		/// <summary>
		/// Miscellaneous
		/// </summary>
		public struct Miscellaneous
		{
			/// <summary>
			/// HF
			/// </summary>
			public struct HF
			{
				/// <summary>
				/// Modulation The HF modulation is determined by the installed reader firmware or it is set by the command indication parameter: HF Protocol HF Modulation
				/// </summary>
				public const string Modulation											= "AirInterface.Miscellaneous.HF.Modulation";

				/// <summary>
				/// ReceiverChannel, Modulation and ReceiverSensitivity sit directly in HF, outside
				/// the protocol structs, so each is a single key. This Modulation is a separate key
				/// from ISO_15693.Modulation, whose value adds the protocol segment.
				/// </summary>
				public const string ReceiverChannel										= "AirInterface.Miscellaneous.HF.ReceiverChannel";

				/// <summary>
				/// Receiver sensitivity
				/// </summary>
				public const string ReceiverSensitivity									= "AirInterface.Miscellaneous.HF.ReceiverSensitivity";

				#region      ** ASK_Modulation       **

				/// <summary>
				/// ASK Modulation
				/// </summary>
				public struct ASK_Modulation
				{
					/// <summary>
					/// Error Handling
					/// </summary>
					public struct ErrorHandling
					{
						/// <summary>
						/// Handling of weak collisions
						/// </summary>
						public const string WeakCollision 								= "AirInterface.Miscellaneous.HF.ASK_Modulation.ErrorHandling.WeakCollision";
					}
				}

				#endregion

				#region      ** ICodeUID_ICodeEPC       **

				/// <summary>
				/// I Code UID and I code EPC Modulation
				/// </summary>
				public struct ICodeUID_ICodeEPC
				{
					/// <summary>
					/// Error Handling
					/// </summary>
					public struct ErrorHandling
					{
						/// <summary>
						/// Handling of weak collisions
						/// </summary>
						public const string WeakCollision 								= "AirInterface.Miscellaneous.HF.ICodeUID_ICodeEPC.ErrorHandling.WeakCollision";
					}
				}

				#endregion

                #region      ** ISO_15693       **

                /// <summary>
                /// ISO 15693 protocol
                /// </summary>
                public struct ISO_15693
				{
					/// <summary>
					/// Modulation
					/// </summary>
					public const string Modulation 										= "AirInterface.Miscellaneous.HF.ISO_15693.Modulation";

					/// <summary>
					/// Sub Carrier
					/// </summary>
					public const string SubCarrier 										= "AirInterface.Miscellaneous.HF.ISO_15693.SubCarrier";
				}

				#endregion

				#region      ** ISO_15693_ICode1 **

				/// <summary>
				/// ISO 15693 I-Code1 Modulation
				/// </summary>
				public struct ISO_15693_ICode1
				{
					
					/// <summary>
					/// Error Handling
					/// </summary>
					public struct ErrorHandling
					{
						/// <summary>
						/// Handling of weak collisions
						/// </summary>
						public const string WeakCollision 								= "AirInterface.Miscellaneous.HF.ISO_15693_ICode1.ErrorHandling.WeakCollision";
					}
				}

				#endregion

				#region      ** ISO_18000_3M3      **

				/// <summary>
				/// ISO 18000-3M3 Modulation
				/// </summary>
				public struct ISO_18000_3M3
				{
					/// <summary>
					/// Error Handling
					/// </summary>
					public struct ErrorHandling
					{
						/// <summary>
						/// Handling of weak collisions
						/// </summary>
						public const string WeakCollision 								= "AirInterface.Miscellaneous.HF.ISO_18000_3M3.ErrorHandling.WeakCollision";
					}
				}

				#endregion

			}
		}

		/// <summary>
		/// Multiplexer
		/// </summary>
		public struct Multiplexer
		{
			/// <summary>
			/// Enable automatic antenna multiplexer
			/// </summary>
			public const string Enable												= "AirInterface.Multiplexer.Enable";

			/// <summary>
			/// Specification of selected antennas for multiplexing operation
			/// </summary>
			public const string EnableAntennas										= "AirInterface.Multiplexer.EnableAntennas";

			/// <summary>
			/// Specification of selected default antenna
			/// </summary>
			public const string SelectedDefaultAntenna								= "AirInterface.Multiplexer.SelectedDefaultAntenna";

			/// <summary>
			/// HF
			/// </summary>
			public struct HF
			{
				/// <summary>
				/// External
				/// </summary>
				public struct External
				{
					/// <summary>
					/// Switch condition for external output channels (External Switch Condition)
					/// </summary>
					public const string SwitchCondition								= "AirInterface.Multiplexer.HF.External.SwitchCondition";

					/// <summary>
					/// Sits beside SwitchCondition and NoOfOutputChannels under HF.External, with
					/// per-antenna ActiveTime keys for No1 to No8 below. The multiplexer-wide keys
					/// Enable, EnableAntennas and SelectedDefaultAntenna live two levels up and are
					/// not split by HF or UHF.
					/// </summary>
					public const string InputChannelMode							= "AirInterface.Multiplexer.HF.External.InputChannelMode";

					/// <summary>
					/// The UHF external branch has no output-count key; UHF carries NoOfAntennas in
					/// its Internal struct instead.
					/// </summary>
					public const string NoOfOutputChannels							= "AirInterface.Multiplexer.HF.External.NoOfOutputChannels";

					/// <summary>
					/// Antenna
					/// </summary>
					public struct Antenna
					{
						/// <summary>
						/// Antenna No 1
						/// </summary>
						public struct No1
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No1.ActiveTime";
						}

						/// <summary>
						/// Antenna No 2
						/// </summary>
						public struct No2
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No2.ActiveTime";
						}

						/// <summary>
						/// Antenna No 3
						/// </summary>
						public struct No3
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No3.ActiveTime";
						}

						/// <summary>
						/// Antenna No 4
						/// </summary>
						public struct No4
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No4.ActiveTime";
						}

						/// <summary>
						/// Antenna No 5
						/// </summary>
						public struct No5
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No5.ActiveTime";
						}

						/// <summary>
						/// Antenna No 6
						/// </summary>
						public struct No6
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No6.ActiveTime";
						}

						/// <summary>
						/// Antenna No 7
						/// </summary>
						public struct No7
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No7.ActiveTime";
						}

						/// <summary>
						/// Antenna No 8
						/// </summary>
						public struct No8
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.HF.External.Antenna.No8.ActiveTime";
						}
					}
					/// <summary>
					/// Output
					/// </summary>
					public struct Output
					{
						/// <summary>
						/// Output No 2
						/// </summary>
						public struct No2
						{
							/// <summary>
							/// Under HF.External.Output only No2 is defined, so this is the only HF
							/// output with a SelectedAntennas key. UHF.External.Output defines No1
							/// to No4.
							/// </summary>
							public const string SelectedAntennas					= "AirInterface.Multiplexer.HF.External.Output.No2.SelectedAntennas";
						}
					}
				}
			}

			/// <summary>
			/// UHF
			/// </summary>
			public struct UHF
			{
				/// <summary>
				/// External
				/// </summary>
				public struct External
				{
					/// <summary>
					/// Output
					/// </summary>
					public struct Output
					{
						/// <summary>
						/// Output No 1
						/// </summary>
						public struct No1
						{
							/// <summary>
							/// UHF external outputs No1 to No4 each have one SelectedAntennas key,
							/// and their values differ only in the NoN segment.
							/// </summary>
							public const string SelectedAntennas					= "AirInterface.Multiplexer.UHF.External.Output.No1.SelectedAntennas";
						}

						/// <summary>
						/// Output No 2
						/// </summary>
						public struct No2
						{
							/// <summary>
							/// Differs from the No1 output key only in the No2 segment.
							/// </summary>
							public const string SelectedAntennas					= "AirInterface.Multiplexer.UHF.External.Output.No2.SelectedAntennas";
						}

						/// <summary>
						/// Output No 3
						/// </summary>
						public struct No3
						{
							/// <summary>
							/// Differs from the No1 output key only in the No3 segment.
							/// </summary>
							public const string SelectedAntennas					= "AirInterface.Multiplexer.UHF.External.Output.No3.SelectedAntennas";
						}

						/// <summary>
						/// Output No 4
						/// </summary>
						public struct No4
						{
							/// <summary>
							/// The last UHF external output key; no output beyond No4 is defined.
							/// </summary>
							public const string SelectedAntennas					= "AirInterface.Multiplexer.UHF.External.Output.No4.SelectedAntennas";
						}
					}
				}

				/// <summary>
				/// Only the UHF multiplexer has an Internal struct; HF has External only. Internal
				/// reuses the leaf name SwitchCondition from HF.External, but its value differs in
				/// both the band and the Internal segments.
				/// </summary>
				public struct Internal
				{
					public const string SwitchCondition								= "AirInterface.Multiplexer.UHF.Internal.SwitchCondition";

					/// <summary>
					/// Internal keeps the selection mode, the antenna count and the selected set as
					/// three separate keys, next to per-antenna ActiveTime keys for No1 to No4.
					/// </summary>
					public const string AntennaSelectionMode						= "AirInterface.Multiplexer.UHF.Internal.AntennaSelectionMode";

					/// <summary>
					/// Paired with ActiveTime keys for exactly four antennas, No1 to No4, below.
					/// </summary>
					public const string NoOfAntennas								= "AirInterface.Multiplexer.UHF.Internal.NoOfAntennas";

					/// <summary>
					/// Shares its leaf name with each External.Output.NoN.SelectedAntennas and sits
					/// beside Multiplexer.EnableAntennas, yet all of these are distinct keys.
					/// </summary>
					public const string SelectedAntennas							= "AirInterface.Multiplexer.UHF.Internal.SelectedAntennas";

					/// <summary>
					/// Antenna
					/// </summary>
					public struct Antenna
					{
						/// <summary>
						/// Antenna No 1
						/// </summary>
						public struct No1
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.UHF.Internal.Antenna.No1.ActiveTime";
						}

						/// <summary>
						/// Antenna No 2
						/// </summary>
						public struct No2
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.UHF.Internal.Antenna.No2.ActiveTime";
						}

						/// <summary>
						/// Antenna No 3
						/// </summary>
						public struct No3
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.UHF.Internal.Antenna.No3.ActiveTime";
						}

						/// <summary>
						/// Antenna No 4
						/// </summary>
						public struct No4
						{
							/// <summary>
							/// active time in msec.
							/// </summary>
							public const string ActiveTime							= "AirInterface.Multiplexer.UHF.Internal.Antenna.No4.ActiveTime";
						}
					}
				}
			}
		}

		/// <summary>
		/// Region
		/// </summary>
		public struct Region
		{
			/// <summary>
			/// UHF
			/// </summary>
			public struct UHF
			{
				/// <summary>
				/// The only key directly under Region.UHF. Each of the region structs EU, FCC and
				/// Korea below holds its own channel keys, and Region defines nothing for HF.
				/// </summary>
				public const string Regulation											= "AirInterface.Region.UHF.Regulation";

				/// <summary>
				/// EU
				/// </summary>
				public struct EU
				{
					/// <summary>
					/// Channel
					/// </summary>
					public struct Channel
					{
						/// <summary>
						/// EN300220
						/// </summary>
						public struct EN300220
						{
							/// <summary>
							/// As RF channel.This function deactivates the 869 MHz fallback channel assignment.
							/// </summary>
							public const string Disable_869MHz_FallbackChannel		= "AirInterface.Region.UHF.EU.Channel.EN300220.Disable_869MHz_FallbackChannel";
						}

						/// <summary>
						/// EN302208 + ETSI EN302208 V1.4.1
						/// </summary>
						public struct EN302208_4_ChannelPlan
						{
							/// <summary>
							/// EN302208_4_ChannelPlan holds nothing but this struct, so every key
							/// inside carries both segments in its value.
							/// </summary>
							public struct PreferredChannels
							{
								/// <summary>
								/// Paired with exactly four slot keys, ChannelNo1 to ChannelNo4; no
								/// fifth slot is defined.
								/// </summary>
								public const string NoOfChannels					= "AirInterface.Region.UHF.EU.Channel.EN302208_4_ChannelPlan.PreferredChannels.NoOfChannels";

								/// <summary>
								/// The four ChannelNoN values differ only in their final segment.
								/// </summary>
								public const string ChannelNo1						= "AirInterface.Region.UHF.EU.Channel.EN302208_4_ChannelPlan.PreferredChannels.ChannelNo1";

								public const string ChannelNo2						= "AirInterface.Region.UHF.EU.Channel.EN302208_4_ChannelPlan.PreferredChannels.ChannelNo2";

								public const string ChannelNo3						= "AirInterface.Region.UHF.EU.Channel.EN302208_4_ChannelPlan.PreferredChannels.ChannelNo3";

								/// <summary>
								/// The last slot key under PreferredChannels.
								/// </summary>
								public const string ChannelNo4						= "AirInterface.Region.UHF.EU.Channel.EN302208_4_ChannelPlan.PreferredChannels.ChannelNo4";
							}
						}		
						
						/// <summary>
						/// EN302208 LBT
						/// </summary>
						public struct EN302208_with_LBT
						{
							/// <summary>
							/// 865.1 MHz as RF channel
							/// </summary>
							public const string Enable_865MHz1						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_865MHz1";

							/// <summary>
							/// 865.3 MHz as RF channel
							/// </summary>
							public const string Enable_865MHz3						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_865MHz3";

							/// <summary>
							/// 865.5 MHz as RF channel
							/// </summary>
							public const string Enable_865MHz5						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_865MHz5";

							/// <summary>
							/// 865.7 MHz as RF channel
							/// </summary>
							public const string Enable_865MHz7						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_865MHz7";

							/// <summary>
							/// 865.9 MHz as RF channel
							/// </summary>
							public const string Enable_865MHz9						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_865MHz9";

							/// <summary>
							/// 866.1 MHz as RF channel
							/// </summary>
							public const string Enable_866MHz1						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_866MHz1";

							/// <summary>
							/// 866.3 MHz as RF channel
							/// </summary>
							public const string Enable_866MHz3						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_866MHz3";

							/// <summary>
							/// 866.5 MHz as RF channel
							/// </summary>
							public const string Enable_866MHz5						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_866MHz5";

							/// <summary>
							/// 866.7 MHz as RF channel
							/// </summary>
							public const string Enable_866MHz7						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_866MHz7";

							/// <summary>
							/// 866.9 MHz as RF channel
							/// </summary>
							public const string Enable_866MHz9						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_866MHz9";

							/// <summary>
							/// 867.1 MHz as RF channel
							/// </summary>
							public const string Enable_867MHz1						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_867MHz1";

							/// <summary>
							/// 867.3 MHz as RF channel
							/// </summary>
							public const string Enable_867MHz3						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_867MHz3";

							/// <summary>
							/// 867.5 MHz as RF channel
							/// </summary>
							public const string Enable_867MHz5						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_867MHz5";

							/// <summary>
							/// 867.7 MHz as RF channel
							/// </summary>
							public const string Enable_867MHz7						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_867MHz7";

							/// <summary>
							/// 867.9 MHz as RF channel
							/// </summary>
							public const string Enable_867MHz9						= "AirInterface.Region.UHF.EU.Channel.EN302208_with_LBT.Enable_867MHz9";
						}

						/// <summary>
						/// Morocco
						/// </summary>
						public struct Morocco
						{
							/// <summary>
							/// As RF-Channel No. 1. Parameter is valid only when channel is compatible to standard. Following channels are valid: 1,2,3,4,8 or messages "Requested channel not available"
							/// </summary>
							public const string ChannelNo1							= "AirInterface.Region.UHF.EU.Channel.Morocco.ChannelNo1";
						}
					}
				}

				/// <summary>
				/// FCC
				/// </summary>
				public struct FCC
				{
					/// <summary>
					/// Channel
					/// </summary>
					public struct Channel
					{
						/// <summary>
						/// Specification of channeling mode.
						/// </summary>
						public const string ChannelAllocationMode					= "AirInterface.Region.UHF.FCC.Channel.ChannelAllocationMode";

						/// <summary>
						/// Specification of upper RF channel as the basis for the frequency sweep function or frequency sweep
						/// </summary>
						public const string UpperChannel							= "AirInterface.Region.UHF.FCC.Channel.UpperChannel";

						/// <summary>
						/// Specification of lower RF channel as the basis for the frequency sweep function or frequency sweep
						/// </summary>
						public const string LowerChannel							= "AirInterface.Region.UHF.FCC.Channel.LowerChannel";
					}
				}

				/// <summary>
				/// Korea.Channel has the same three leaf names as FCC.Channel in a different order.
				/// Their values differ only in the Korea or FCC segment, and member order has no
				/// effect on any value.
				/// </summary>
				public struct Korea
				{
					/// <summary>
					/// Channel
					/// </summary>
					public struct Channel
					{
						/// <summary>
						/// Specification of lower RF channel as the basis for the frequency sweep function or frequency sweep
						/// </summary>
						public const string LowerChannel							= "AirInterface.Region.UHF.Korea.Channel.LowerChannel";

						/// <summary>
						/// Specification of upper RF channel as the basis for the frequency sweep function or frequency sweep
						/// </summary>
						public const string UpperChannel							= "AirInterface.Region.UHF.Korea.Channel.UpperChannel";

						/// <summary>
						/// Specification of channeling mode.
						/// </summary>
						public const string ChannelAllocationMode					= "AirInterface.Region.UHF.Korea.Channel.ChannelAllocationMode";
					}
				}
			}
		}		
	}
}
