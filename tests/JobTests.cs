using System;
using System.Linq;
using System.Reflection;
using MCLIB_NET;
using Xunit;

namespace MCLIB_NET.Tests
{
    public class JobTests
    {
        [Fact]
        public void PickConnection_DeviceAndNodeTypesCastBothWays_BaudRateHasNoMemberForOne()
        {
            foreach (EDeviceTypeManaged device in Enum.GetValues(typeof(EDeviceTypeManaged)))
            {
                ENodeTypeManaged node = (ENodeTypeManaged)device;
                Assert.Equal(device.ToString(), node.ToString());
                Assert.Equal(device, (EDeviceTypeManaged)node);
            }
            Assert.Equal(Enum.GetNames(typeof(EDeviceTypeManaged)), Enum.GetNames(typeof(ENodeTypeManaged)));
            Assert.False(Enum.IsDefined(typeof(EBaudRateManaged), 1));
        }

        [Fact]
        public void CommandDrive_OpenLoopModesNegativeOthersPositive_CommandSourceHasNoMemberForFour()
        {
            foreach (EDriveModesManaged mode in Enum.GetValues(typeof(EDriveModesManaged)))
                Assert.Equal(mode.ToString().StartsWith("OpenLoop"), (int)mode < 0);
            Assert.False(Enum.IsDefined(typeof(ECommandSourcesManaged), 4));
        }

        [Fact]
        public void ReadWriteObjects_DataSizeAndDataTypeCastBothWaysForEveryMember()
        {
            foreach (EDataSizeManaged size in Enum.GetValues(typeof(EDataSizeManaged)))
            {
                EDataTypeManaged type = (EDataTypeManaged)size;
                Assert.Equal(size.ToString(), type.ToString());
                Assert.Equal(size, (EDataSizeManaged)type);
            }
            Assert.Equal(Enum.GetNames(typeof(EDataTypeManaged)), Enum.GetNames(typeof(EDataSizeManaged)));
        }

        [Fact]
        public void DescribeMotor_LinearAndVoiceCoilKindsLieAbove255()
        {
            foreach (EMotorTypesManaged motor in Enum.GetValues(typeof(EMotorTypesManaged)))
            {
                string name = motor.ToString();
                Assert.Equal(name.StartsWith("Linear") || name.EndsWith("VoiceCoil"), (int)motor > 255);
            }
        }

        [Fact]
        public void FollowFirmware_StagesRunZeroToSixteenInOrder()
        {
            int[] stages = typeof(EFirmwareLoaderStateManaged)
                .GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => (int)f.GetValue(null)).ToArray();
            Assert.Equal(Enumerable.Range(0, 17), stages);
        }
    }
}
