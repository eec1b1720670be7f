/*
 * Declares the shared vocabulary of the MCLIB_NET namespace as enums and plain structs: device,
 * node and driver kinds, drive modes, state-machine commands and states, bus settings, feedback
 * and motor types, loader and monitoring stages, and small records for object addresses, values
 * and controller gains. No methods are declared; other code passes these values around and casts
 * them to and from integers, so the numeric values matter as much as the names.
 */
using System;
namespace MCLIB_NET
{
    /// <summary>
    /// Members have no explicit values, so they take 0, 1 and 2, the same numbers as
    /// ENodeTypeManaged, and a cast between the two keeps the name.
    /// </summary>
    public enum EDeviceTypeManaged
    {
        Serial,
        CAN,
        Virtual,
    }

    /// <summary>
    /// Values 1 to 10 follow the CiA 402 modes-of-operation numbering, so the gaps at 2 and 5 are
    /// deliberate; the two open-loop modes are negative and fall outside that range.
    /// </summary>
    public enum EDriveModesManaged
    {
        ProfilePosition = 1,
        ProfileVelocity = 3,
        ProfileTorque = 4,
        Homing = 6,
        InterpolatedPosition = 7,
        CyclicSyncPosition = 8,
        CyclicSyncVelocity = 9,
        CyclicSyncTorque = 10,
        OpenLoopScalar = -1,
        OpenLoopVector = -2,
    }

    public enum EStateMachineCommandManaged
    {
        Shutdown = 0,
        SwitchOn = 1,
        SwitchOnAndEnableOperation = 2,
        DisableVoltage = 3,
        QuickStop = 4,
        DisableOperation = 5,
        EnableOperation = 6,
        FaultReset = 7
    }

    /// <summary>
    /// Unknown (8) sits past the last CiA 402 state, so an unrecognised status word can be reported
    /// without an out-of-range cast.
    /// </summary>
    public enum EStateMachineStatusManaged
    {
        NotReadyToSwitchOn = 0,
        SwitchOnDisabled = 1,
        ReadyToSwitchOn  = 2,
        SwitchOn = 3,
        OperationEnabled = 4,
        QuickStopActive = 5,
        FaultReactionActive = 6,
        Fault = 7,
        Unknown = 8,
    }

    public enum ENodeTypeManaged
    {
        Serial = 0,
        CAN = 1,
        Virtual = 2,
    }

    public enum EDriverTypeManaged
    {
        DriverNotDefined = 0,
        SerialRS232 = 1,
        CANKvaser = 2,
        CANPeak = 3,
        CANIXXAT = 4,
        CANLawicel = 5,
        CANVector = 6,
        
    }

    /// <summary>
    /// Value 1 is skipped, so casting 1 to this type gives an unnamed value rather than a
    /// neighbouring rate.
    /// </summary>
    public enum EBaudRateManaged 
    {
        BaudRate_1M = 0,
        BaudRate_500k = 2,
        BaudRate_250k = 3,
        BaudRate_125k = 4,
        BaudRate_100k = 5,
        BaudRate_50k = 6,
    }

    /// <summary>
    /// Value 4 is skipped; casting 4 yields an unnamed value.
    /// </summary>
    public enum ECommandSourcesManaged
    {
        Network = 0,
        AnalogInput = 1,
        PWM = 2,
        StepAndDirection = 3,
        ElectronicGearing = 5,
        InternalGenerator = 6,
    }

    public enum ECommunicationInterfacesManaged
    {
        SerialUART = 0,
        USB = 1,
        CAN = 2,
        EtherCAT = 3,
    }

    /// <summary>
    /// Numbering matches EDataTypeManaged member for member, so an integer cast between the two
    /// keeps the same name.
    /// </summary>
    public enum EDataSizeManaged
    {
        UINT8 = 0,
        UINT16 = 1,
        UINT32 = 2,
        UINT64 = 3,
        INT8 = 4,
        INT16 = 5,
        INT32 = 6,
        INT64 = 7,
    }

    public enum EDataTypeManaged
    {
        UINT8 = 0,
        UINT16 = 1,
        UINT32 = 2,
        UINT64 = 3,
        INT8 = 4,
        INT16 = 5,
        INT32 = 6,
        INT64 = 7,
    }

    public enum EFeedbacksManaged
    {
        DigitalEncoder = 0,
        DigitalHalls = 1,
        AnalogHalls = 2,
        AnalogSignal = 3,
        SinCos = 4,
        PWMSignal = 5,
        Resolver = 6,
        AbsoluteEncoder = 7,
        Tachometer = 8,
        Simulated = 9,
    }

    /// <summary>
    /// Stages come in progress/completed pairs in ascending order, so a larger value always means a
    /// later stage of the load sequence.
    /// </summary>
    public enum EFirmwareLoaderStateManaged
    {
        Connecting = 0,
        Connected = 1,
        StartingBootloaderMode = 2,
        SynchronizingWithBootloader = 3,
        SynchronizedWithBootloader = 4,
        InitializingBootloader = 5,
        InitializedBootloader = 6,
        LoadingHexFile = 7,
        LoadedHexFile = 8,
        ErasingMemory = 9,
        ErasedMemory = 10,
        WritingMemory = 11,
        WrittenMemory = 12,
        VerifyingChecksum = 13,
        VerifiedChecksum = 14,
        ExecutingDriveApplication = 15,
        ExecutedDriveApplication = 16
    }

    public enum EMonitoringStateManaged
    {
        IDLE = 0,
        Preparing = 1,
        FillingEntries = 2,
        CollectingData = 3
    }

    public enum EMotorTypesManaged
    {
        SquirrelCageInduction = 7,
        Stepper = 9,
        RotaryBrushlessAC = 10,
        RotaryBrushlessDC = 11,
        RotaryBrushedDC = 13,
        /// <summary>
        /// Linear and voice-coil types start at 32768 (0x8000), setting the top bit of a 16-bit
        /// value, while the rotary types stay small.
        /// </summary>
        RotaryVoiceCoil = 32768,
        LinearBrushlessAC = 32769,
        LinearBrushlessDC = 32770,
        LinearVoiceCoil = 32771,
        LinearBrushedDC = 32772,
    }

    public enum EMultisinusTestTypeManaged
    {
        Identification = 0,
        Verification = 1
    }

    public enum EVelocityTuningTestTypeManaged
    {
        Identification = 0,
        Verification = 1
    }

    public struct sDeviceInfo
    {
        public string strDriverVersion;
        public string strFriendlyName;
        public string strHardwareID;
        public string strManufacturer;
    }


    /// <summary>
    /// The value is held as Int64 whatever the target object's width.
    /// </summary>
    public struct tProposedObjectManaged
    {
        ///<summary> Target <b>object index</b></summary> 
        public uint u32ObjectIndex;     //UINT32
        ///<summary> Target <b>object subindex</b></summary> 
        public byte u8ObjectSubindex;   //UINT8
        ///<summary> <b>Value</b> to set to <b>object indexed/subindex</b> target</summary> 
        public Int64 i64ObjectValue;    //INT64
    }


    public struct Address
    {
        public uint index;
        public byte subIndex;
    }

    /// <summary>
    /// dataSize gives the width to use when reading or writing the object at address.
    /// </summary>
    public struct Register
    {
        public Address address;
        public EDataSizeManaged dataSize;
    }

    //----------------------------- TUNING ROLL
    public struct CurrentLoopControlDriveValues
    {
        public byte u8Scale;
        public ushort u16Kp;
        public ushort u16Ki;
    }

    public struct PIController
    {
        public double dKp;
        public double dKi;
    }
}
