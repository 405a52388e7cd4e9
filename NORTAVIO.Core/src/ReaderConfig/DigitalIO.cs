namespace NORTAVIO.Core.ReaderConfig
{
    /// <summary>
    /// Configuration Parameters for "DigitalIO"
    /// </summary>
	public struct DigitalIO
	{
        /// <summary>
        /// Configuration Parameters for "Buzzer"
        /// </summary>
        public struct Buzzer
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "ActiveState"
            /// </summary>
            public const string ActiveState = @"DigitalIO.Buzzer.ActiveState";
            /// <summary>
            /// Configuration Parameter Hierarchy for "SettlingTime"
            /// </summary>
            public const string SettlingTime = @"DigitalIO.Buzzer.SettlingTime";
        }

        /// <summary>
        /// Configuration Parameters for "Input"
        /// </summary>
        public struct Input
        {
            /// <summary>
            /// Configuration Parameters for "No1"
            /// </summary>
            public struct No1
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Mode"
                /// </summary>
                public const string Mode = @"DigitalIO.Input.No1.Mode";
            }
            /// <summary>
            /// Configuration Parameters for "No2"
            /// </summary>
            public struct No2
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Mode"
                /// </summary>
                public const string Mode = @"DigitalIO.Input.No2.Mode";
            }
            /// <summary>
            /// Configuration Parameters for "No3"
            /// </summary>
            public struct No3
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Mode"
                /// </summary>
                public const string Mode = @"DigitalIO.Input.No3.Mode";
            }
            /// <summary>
            /// Configuration Parameters for "No4"
            /// </summary>
            public struct No4
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Mode"
                /// </summary>
                public const string Mode = @"DigitalIO.Input.No4.Mode";
            }
            /// <summary>
            /// Configuration Parameters for "No5"
            /// </summary>
            public struct No5
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Mode"
                /// </summary>
                public const string Mode = @"DigitalIO.Input.No5.Mode";
            }
        }

        /// <summary>
        /// Configuration Parameters for "LED"
        /// </summary>
        public struct LED
        {
            /// <summary>
            /// Configuration Parameters for "No1"
            /// </summary>
            public struct No1
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveState"
                /// </summary>
                public const string ActiveState = @"DigitalIO.LED.No1.ActiveState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SettlingTime"
                /// </summary>
                public const string SettlingTime = @"DigitalIO.LED.No1.SettlingTime";
            }
        }

        /// <summary>
        /// Configuration Parameters for "Miscellaneous"
        /// </summary>
        public struct Miscellaneous
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "AFIAssignment"
            /// </summary>
            public const string AFIAssignment = @"DigitalIO.Miscellaneous.AFIAssignment";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Enable_CPRIO"
            /// </summary>
            public const string Enable_CPRIO = @"DigitalIO.Miscellaneous.Enable_CPRIO";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Enable_CPRMUX"
            /// </summary>
            public const string Enable_CPRMUX = @"DigitalIO.Miscellaneous.Enable_CPRMUX";
        }

        /// <summary>
        /// Configuration Parameters for "Output"
        /// </summary>
        public struct Output
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "OfflineDelay"
            /// </summary>
            public const string OfflineDelay = @"DigitalIO.Output.OfflineDelay";
            /// <summary>
            /// Configuration Parameter Hierarchy for "TagDetectActiveTime"
            /// </summary>
            public const string TagDetectActiveTime = @"DigitalIO.Output.TagDetectActiveTime";

            /// <summary>
            /// Configuration Parameters for "No1"
            /// </summary>
            public struct No1
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleMode"
                /// </summary>
                public const string IdleMode = @"DigitalIO.Output.No1.IdleMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleFlashMode"
                /// </summary>
                public const string IdleFlashMode = @"DigitalIO.Output.No1.IdleFlashMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SettlingTime"
                /// </summary>
                public const string SettlingTime = @"DigitalIO.Output.No1.SettlingTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OnlineState"
                /// </summary>
                public const string OnlineState = @"DigitalIO.Output.No1.OnlineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OfflineState"
                /// </summary>
                public const string OfflineState = @"DigitalIO.Output.No1.OfflineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TagDetectState"
                /// </summary>
                public const string TagDetectState = @"DigitalIO.Output.No1.TagDetectState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveState"
                /// </summary>
                public const string ActiveState = @"DigitalIO.Output.No1.ActiveState";

                /// <summary>
                /// Configuration Parameters for "AccessMode"
                /// </summary>
                public struct AccessMode
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AccessActiveTime"
                    /// </summary>
                    public const string AccessActiveTime = @"DigitalIO.Output.No1.AccessMode.AccessActiveTime";
                }
                /// <summary>
                /// Configuration Parameters for "ReadEventActivation"
                /// </summary>
                public struct ReadEventActivation
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AntennaNo"
                    /// </summary>
                    public const string AntennaNo = @"DigitalIO.Output.No1.ReadEventActivation.AntennaNo";
                }
            }
            /// <summary>
            /// Configuration Parameters for "No2"
            /// </summary>
            public struct No2
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleMode"
                /// </summary>
                public const string IdleMode = @"DigitalIO.Output.No2.IdleMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleFlashMode"
                /// </summary>
                public const string IdleFlashMode = @"DigitalIO.Output.No2.IdleFlashMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SettlingTime"
                /// </summary>
                public const string SettlingTime = @"DigitalIO.Output.No2.SettlingTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OnlineState"
                /// </summary>
                public const string OnlineState = @"DigitalIO.Output.No2.OnlineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OfflineState"
                /// </summary>
                public const string OfflineState = @"DigitalIO.Output.No2.OfflineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TagDetectState"
                /// </summary>
                public const string TagDetectState = @"DigitalIO.Output.No2.TagDetectState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveState"
                /// </summary>
                public const string ActiveState = @"DigitalIO.Output.No2.ActiveState";

                /// <summary>
                /// Configuration Parameters for "AccessMode"
                /// </summary>
                public struct AccessMode
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AccessActiveTime"
                    /// </summary>
                    public const string AccessActiveTime = @"DigitalIO.Output.No2.AccessMode.AccessActiveTime";
                }
                /// <summary>
                /// Configuration Parameters for "ReadEventActivation"
                /// </summary>
                public struct ReadEventActivation
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AntennaNo"
                    /// </summary>
                    public const string AntennaNo = @"DigitalIO.Output.No2.ReadEventActivation.AntennaNo";
                }
            }
            /// <summary>
            /// Configuration Parameters for "No3"
            /// </summary>
            public struct No3
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "OnlineState"
                /// </summary>
                public const string OnlineState = @"DigitalIO.Output.No3.OnlineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OfflineState"
                /// </summary>
                public const string OfflineState = @"DigitalIO.Output.No3.OfflineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TagDetectState"
                /// </summary>
                public const string TagDetectState = @"DigitalIO.Output.No3.TagDetectState";
            }
        }

        /// <summary>
        /// Configuration Parameters for "Relay"
        /// </summary>
        public struct Relay
        {
            /// <summary>
            /// Configuration Parameters for "No1"
            /// </summary>
            public struct No1
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleMode"
                /// </summary>
                public const string IdleMode = @"DigitalIO.Relay.No1.IdleMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OfflineState"
                /// </summary>
                public const string OfflineState = @"DigitalIO.Relay.No1.OfflineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OnlineState"
                /// </summary>
                public const string OnlineState = @"DigitalIO.Relay.No1.OnlineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TagDetectState"
                /// </summary>
                public const string TagDetectState = @"DigitalIO.Relay.No1.TagDetectState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleFlashMode"
                /// </summary>
                public const string IdleFlashMode = @"DigitalIO.Relay.No1.IdleFlashMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SettlingTime"
                /// </summary>
                public const string SettlingTime = @"DigitalIO.Relay.No1.SettlingTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveState"
                /// </summary>
                public const string ActiveState = @"DigitalIO.Relay.No1.ActiveState";

                /// <summary>
                /// Configuration Parameters for "AccessMode"
                /// </summary>
                public struct AccessMode
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AccessActiveTime"
                    /// </summary>
                    public const string AccessActiveTime = @"DigitalIO.Relay.No1.AccessMode.AccessActiveTime";
                }
                /// <summary>
                /// Configuration Parameters for "ReadEventActivation"
                /// </summary>
                public struct ReadEventActivation
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AntennaNo"
                    /// </summary>
                    public const string AntennaNo = @"DigitalIO.Relay.No1.ReadEventActivation.AntennaNo";
                }
            }
            /// <summary>
            /// Configuration Parameters for "No2"
            /// </summary>
            public struct No2
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleMode"
                /// </summary>
                public const string IdleMode = @"DigitalIO.Relay.No2.IdleMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleFlashMode"
                /// </summary>
                public const string IdleFlashMode = @"DigitalIO.Relay.No2.IdleFlashMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SettlingTime"
                /// </summary>
                public const string SettlingTime = @"DigitalIO.Relay.No2.SettlingTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveState"
                /// </summary>
                public const string ActiveState = @"DigitalIO.Relay.No2.ActiveState";

                /// <summary>
                /// Configuration Parameters for "ReadEventActivation"
                /// </summary>
                public struct ReadEventActivation
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AntennaNo"
                    /// </summary>
                    public const string AntennaNo = @"DigitalIO.Relay.No2.ReadEventActivation.AntennaNo";
                }
            }
            /// <summary>
            /// Configuration Parameters for "No3"
            /// </summary>
            public struct No3
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleMode"
                /// </summary>
                public const string IdleMode = @"DigitalIO.Relay.No3.IdleMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleFlashMode"
                /// </summary>
                public const string IdleFlashMode = @"DigitalIO.Relay.No3.IdleFlashMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SettlingTime"
                /// </summary>
                public const string SettlingTime = @"DigitalIO.Relay.No3.SettlingTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveState"
                /// </summary>
                public const string ActiveState = @"DigitalIO.Relay.No3.ActiveState";

                /// <summary>
                /// Configuration Parameters for "ReadEventActivation"
                /// </summary>
                public struct ReadEventActivation
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AntennaNo"
                    /// </summary>
                    public const string AntennaNo = @"DigitalIO.Relay.No3.ReadEventActivation.AntennaNo";
                }
            }
            /// <summary>
            /// Configuration Parameters for "No4"
            /// </summary>
            public struct No4
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleMode"
                /// </summary>
                public const string IdleMode = @"DigitalIO.Relay.No4.IdleMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleFlashMode"
                /// </summary>
                public const string IdleFlashMode = @"DigitalIO.Relay.No4.IdleFlashMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SettlingTime"
                /// </summary>
                public const string SettlingTime = @"DigitalIO.Relay.No4.SettlingTime";

                /// <summary>
                /// Configuration Parameters for "ReadEventActivation"
                /// </summary>
                public struct ReadEventActivation
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AntennaNo"
                    /// </summary>
                    public const string AntennaNo = @"DigitalIO.Relay.No4.ReadEventActivation.AntennaNo";
                }
            }
        }

        /// <summary>
        /// Configuration Parameters for "Signaler"
        /// </summary>
        public struct Signaler
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "OfflineDelay"
            /// </summary>
            public const string OfflineDelay = @"DigitalIO.Signaler.OfflineDelay";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Enable_StartupSignal"
            /// </summary>
            public const string Enable_StartupSignal = @"DigitalIO.Signaler.Enable_StartupSignal";
            /// <summary>
            /// Configuration Parameter Hierarchy for "TagDetectActiveTime"
            /// </summary>
            public const string TagDetectActiveTime = @"DigitalIO.Signaler.TagDetectActiveTime";
            /// <summary>
            /// Configuration Parameter Hierarchy for "AlarmTimeout"
            /// </summary>
            public const string AlarmTimeout = @"DigitalIO.Signaler.AlarmTimeout";

            /// <summary>
            /// Configuration Parameters for "Buzzer"
            /// </summary>
            public struct Buzzer
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleState"
                /// </summary>
                public const string IdleState = @"DigitalIO.Signaler.Buzzer.IdleState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveState"
                /// </summary>
                public const string ActiveState = @"DigitalIO.Signaler.Buzzer.ActiveState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OfflineState"
                /// </summary>
                public const string OfflineState = @"DigitalIO.Signaler.Buzzer.OfflineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OnlineState"
                /// </summary>
                public const string OnlineState = @"DigitalIO.Signaler.Buzzer.OnlineState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TagDetectState"
                /// </summary>
                public const string TagDetectState = @"DigitalIO.Signaler.Buzzer.TagDetectState";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleFlashFrequency"
                /// </summary>
                public const string IdleFlashFrequency = @"DigitalIO.Signaler.Buzzer.IdleFlashFrequency";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActiveFlashFrequency"
                /// </summary>
                public const string ActiveFlashFrequency = @"DigitalIO.Signaler.Buzzer.ActiveFlashFrequency";
                /// <summary>
                /// Configuration Parameter Hierarchy for "InputFlashFrequency"
                /// </summary>
                public const string InputFlashFrequency = @"DigitalIO.Signaler.Buzzer.InputFlashFrequency";
                /// <summary>
                /// Configuration Parameter Hierarchy for "OfflineFlashFrequency"
                /// </summary>
                public const string OfflineFlashFrequency = @"DigitalIO.Signaler.Buzzer.OfflineFlashFrequency";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActivationTime"
                /// </summary>
                public const string ActivationTime = @"DigitalIO.Signaler.Buzzer.ActivationTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "ActivationSources"
                /// </summary>
                public const string ActivationSources = @"DigitalIO.Signaler.Buzzer.ActivationSources";

                /// <summary>
                /// Configuration Parameters for "AccessMode"
                /// </summary>
                public struct AccessMode
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AccessState"
                    /// </summary>
                    public const string AccessState = @"DigitalIO.Signaler.Buzzer.AccessMode.AccessState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AccessDeniedState"
                    /// </summary>
                    public const string AccessDeniedState = @"DigitalIO.Signaler.Buzzer.AccessMode.AccessDeniedState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AccessActiveTime"
                    /// </summary>
                    public const string AccessActiveTime = @"DigitalIO.Signaler.Buzzer.AccessMode.AccessActiveTime";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AccessDeniedActiveTime"
                    /// </summary>
                    public const string AccessDeniedActiveTime = @"DigitalIO.Signaler.Buzzer.AccessMode.AccessDeniedActiveTime";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "AlarmState"
                    /// </summary>
                    public const string AlarmState = @"DigitalIO.Signaler.Buzzer.AccessMode.AlarmState";
                }
            }
            /// <summary>
            /// Configuration Parameters for "EventSource"
            /// </summary>
            public struct EventSource
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "OfflineDetect"
                /// </summary>
                public const string OfflineDetect = @"DigitalIO.Signaler.EventSource.OfflineDetect";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TagDetect"
                /// </summary>
                public const string TagDetect = @"DigitalIO.Signaler.EventSource.TagDetect";
                /// <summary>
                /// Configuration Parameter Hierarchy for "StartupSignal"
                /// </summary>
                public const string StartupSignal = @"DigitalIO.Signaler.EventSource.StartupSignal";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Input1"
                /// </summary>
                public const string Input1 = @"DigitalIO.Signaler.EventSource.Input1";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Input2"
                /// </summary>
                public const string Input2 = @"DigitalIO.Signaler.EventSource.Input2";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Input3"
                /// </summary>
                public const string Input3 = @"DigitalIO.Signaler.EventSource.Input3";
            }
            /// <summary>
            /// Configuration Parameters for "LED"
            /// </summary>
            public struct LED
            {
                /// <summary>
                /// Configuration Parameters for "Blue"
                /// </summary>
                public struct Blue
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "IdleState"
                    /// </summary>
                    public const string IdleState = @"DigitalIO.Signaler.LED.Blue.IdleState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActiveState"
                    /// </summary>
                    public const string ActiveState = @"DigitalIO.Signaler.LED.Blue.ActiveState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.Blue.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.Blue.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.Blue.TagDetectState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "IdleFlashFrequency"
                    /// </summary>
                    public const string IdleFlashFrequency = @"DigitalIO.Signaler.LED.Blue.IdleFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActivationTime"
                    /// </summary>
                    public const string ActivationTime = @"DigitalIO.Signaler.LED.Blue.ActivationTime";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActiveFlashFrequency"
                    /// </summary>
                    public const string ActiveFlashFrequency = @"DigitalIO.Signaler.LED.Blue.ActiveFlashFrequency";

                    /// <summary>
                    /// Configuration Parameters for "AccessMode"
                    /// </summary>
                    public struct AccessMode
                    {
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessState"
                        /// </summary>
                        public const string AccessState = @"DigitalIO.Signaler.LED.Blue.AccessMode.AccessState";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessDeniedState"
                        /// </summary>
                        public const string AccessDeniedState = @"DigitalIO.Signaler.LED.Blue.AccessMode.AccessDeniedState";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessActiveTime"
                        /// </summary>
                        public const string AccessActiveTime = @"DigitalIO.Signaler.LED.Blue.AccessMode.AccessActiveTime";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessDeniedActiveTime"
                        /// </summary>
                        public const string AccessDeniedActiveTime = @"DigitalIO.Signaler.LED.Blue.AccessMode.AccessDeniedActiveTime";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AlarmState"
                        /// </summary>
                        public const string AlarmState = @"DigitalIO.Signaler.LED.Blue.AccessMode.AlarmState";
                    }
                }
                /// <summary>
                /// Configuration Parameters for "Green"
                /// </summary>
                public struct Green
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "IdleState"
                    /// </summary>
                    public const string IdleState = @"DigitalIO.Signaler.LED.Green.IdleState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActiveState"
                    /// </summary>
                    public const string ActiveState = @"DigitalIO.Signaler.LED.Green.ActiveState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.Green.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.Green.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.Green.TagDetectState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "IdleFlashFrequency"
                    /// </summary>
                    public const string IdleFlashFrequency = @"DigitalIO.Signaler.LED.Green.IdleFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActiveFlashFrequency"
                    /// </summary>
                    public const string ActiveFlashFrequency = @"DigitalIO.Signaler.LED.Green.ActiveFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "InputFlashFrequency"
                    /// </summary>
                    public const string InputFlashFrequency = @"DigitalIO.Signaler.LED.Green.InputFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineFlashFrequency"
                    /// </summary>
                    public const string OfflineFlashFrequency = @"DigitalIO.Signaler.LED.Green.OfflineFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActivationTime"
                    /// </summary>
                    public const string ActivationTime = @"DigitalIO.Signaler.LED.Green.ActivationTime";

                    /// <summary>
                    /// Configuration Parameters for "AccessMode"
                    /// </summary>
                    public struct AccessMode
                    {
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessState"
                        /// </summary>
                        public const string AccessState = @"DigitalIO.Signaler.LED.Green.AccessMode.AccessState";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessDeniedState"
                        /// </summary>
                        public const string AccessDeniedState = @"DigitalIO.Signaler.LED.Green.AccessMode.AccessDeniedState";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessActiveTime"
                        /// </summary>
                        public const string AccessActiveTime = @"DigitalIO.Signaler.LED.Green.AccessMode.AccessActiveTime";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessDeniedActiveTime"
                        /// </summary>
                        public const string AccessDeniedActiveTime = @"DigitalIO.Signaler.LED.Green.AccessMode.AccessDeniedActiveTime";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AlarmState"
                        /// </summary>
                        public const string AlarmState = @"DigitalIO.Signaler.LED.Green.AccessMode.AlarmState";
                    }
                }
                /// <summary>
                /// Configuration Parameters for "No1"
                /// </summary>
                public struct No1
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.No1.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.No1.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.No1.TagDetectState";
                }
                /// <summary>
                /// Configuration Parameters for "No2"
                /// </summary>
                public struct No2
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.No2.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.No2.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.No2.TagDetectState";
                }
                /// <summary>
                /// Configuration Parameters for "No3"
                /// </summary>
                public struct No3
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.No3.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.No3.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.No3.TagDetectState";
                }
                /// <summary>
                /// Configuration Parameters for "No4"
                /// </summary>
                public struct No4
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.No4.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.No4.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.No4.TagDetectState";
                }
                /// <summary>
                /// Configuration Parameters for "No5"
                /// </summary>
                public struct No5
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.No5.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.No5.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.No5.TagDetectState";
                }
                /// <summary>
                /// Configuration Parameters for "No6"
                /// </summary>
                public struct No6
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.No6.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.No6.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.No6.TagDetectState";
                }
                /// <summary>
                /// Configuration Parameters for "No7"
                /// </summary>
                public struct No7
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.No7.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.No7.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.No7.TagDetectState";
                }
                /// <summary>
                /// Configuration Parameters for "Red"
                /// </summary>
                public struct Red
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "IdleState"
                    /// </summary>
                    public const string IdleState = @"DigitalIO.Signaler.LED.Red.IdleState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActiveState"
                    /// </summary>
                    public const string ActiveState = @"DigitalIO.Signaler.LED.Red.ActiveState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.Red.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.Red.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.Red.TagDetectState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "IdleFlashFrequency"
                    /// </summary>
                    public const string IdleFlashFrequency = @"DigitalIO.Signaler.LED.Red.IdleFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActiveFlashFrequency"
                    /// </summary>
                    public const string ActiveFlashFrequency = @"DigitalIO.Signaler.LED.Red.ActiveFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "InputFlashFrequency"
                    /// </summary>
                    public const string InputFlashFrequency = @"DigitalIO.Signaler.LED.Red.InputFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineFlashFrequency"
                    /// </summary>
                    public const string OfflineFlashFrequency = @"DigitalIO.Signaler.LED.Red.OfflineFlashFrequency";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "ActivationTime"
                    /// </summary>
                    public const string ActivationTime = @"DigitalIO.Signaler.LED.Red.ActivationTime";

                    /// <summary>
                    /// Configuration Parameters for "AccessMode"
                    /// </summary>
                    public struct AccessMode
                    {
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessState"
                        /// </summary>
                        public const string AccessState = @"DigitalIO.Signaler.LED.Red.AccessMode.AccessState";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessDeniedState"
                        /// </summary>
                        public const string AccessDeniedState = @"DigitalIO.Signaler.LED.Red.AccessMode.AccessDeniedState";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessActiveTime"
                        /// </summary>
                        public const string AccessActiveTime = @"DigitalIO.Signaler.LED.Red.AccessMode.AccessActiveTime";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AccessDeniedActiveTime"
                        /// </summary>
                        public const string AccessDeniedActiveTime = @"DigitalIO.Signaler.LED.Red.AccessMode.AccessDeniedActiveTime";
                        /// <summary>
                        /// Configuration Parameter Hierarchy for "AlarmState"
                        /// </summary>
                        public const string AlarmState = @"DigitalIO.Signaler.LED.Red.AccessMode.AlarmState";
                    }
                }
                /// <summary>
                /// Configuration Parameters for "Yellow"
                /// </summary>
                public struct Yellow
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OfflineState"
                    /// </summary>
                    public const string OfflineState = @"DigitalIO.Signaler.LED.Yellow.OfflineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OnlineState"
                    /// </summary>
                    public const string OnlineState = @"DigitalIO.Signaler.LED.Yellow.OnlineState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "TagDetectState"
                    /// </summary>
                    public const string TagDetectState = @"DigitalIO.Signaler.LED.Yellow.TagDetectState";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "InputEventActivation"
                    /// </summary>
                    public const string InputEventActivation = @"DigitalIO.Signaler.LED.Yellow.InputEventActivation";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "OutputEventActivation"
                    /// </summary>
                    public const string OutputEventActivation = @"DigitalIO.Signaler.LED.Yellow.OutputEventActivation";
                }
            }
        }
    }
}
