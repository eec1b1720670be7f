/*
 * Fills the library's enums and structs with sample values without contacting any device, then
 * prints one line each for connection, drive command, object access, motor tuning and firmware
 * progress.
 */
using System;
using MCLIB_NET;

// Uses a type or two from each of the library's five groups and prints what it did.
var device = new sDeviceInfo { strFriendlyName = "Bench drive", strManufacturer = "Lab" };
// Casts by underlying value; the tests check that device and node enums match name for name, so
// the node keeps the device's name.
var node = (ENodeTypeManaged)EDeviceTypeManaged.CAN;
Console.WriteLine($"Connection: {device.strFriendlyName} on {node} via {EDriverTypeManaged.CANPeak} at {EBaudRateManaged.BaudRate_500k}");

var mode = EDriveModesManaged.CyclicSyncVelocity;
Console.WriteLine($"Command: {EStateMachineCommandManaged.SwitchOnAndEnableOperation} in {mode} ({(int)mode}), status {EStateMachineStatusManaged.OperationEnabled}");

var register = new Register { address = new Address { index = 0x6040, subIndex = 0 }, dataSize = EDataSizeManaged.UINT16 };
var proposed = new tProposedObjectManaged { u32ObjectIndex = register.address.index, u8ObjectSubindex = register.address.subIndex, i64ObjectValue = 15 };
// The data size is printed through the data-type enum by value, which the tests check names the
// same member.
Console.WriteLine($"Object: 0x{proposed.u32ObjectIndex:X4}:{proposed.u8ObjectSubindex} as {(EDataTypeManaged)register.dataSize} = {proposed.i64ObjectValue}");

var motor = EMotorTypesManaged.LinearBrushlessDC;
var pi = new PIController { dKp = 0.8, dKi = 120.0 };
Console.WriteLine($"Motor: {motor} ({(int)motor}) with {EFeedbacksManaged.AbsoluteEncoder}, PI Kp={pi.dKp} Ki={pi.dKi}, test {EVelocityTuningTestTypeManaged.Verification}");

var stage = EFirmwareLoaderStateManaged.WritingMemory;
// Multiplying before dividing keeps integer division from turning every earlier stage into zero
// percent.
Console.WriteLine($"Firmware: {stage}, {(int)stage * 100 / (int)EFirmwareLoaderStateManaged.ExecutedDriveApplication}% done; monitoring {EMonitoringStateManaged.CollectingData}");
