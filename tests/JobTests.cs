/*
 * Uses enum casts and reflection to check rules the managed enums keep: paired enums match by name
 * and value, and certain name prefixes go with negative or above-255 values. It also checks that
 * the firmware loader stages are consecutive.
 */
using System;
using System.Linq;
using System.Reflection;
using MCLIB_NET;
using Xunit;

namespace MCLIB_NET.Tests
{
    public class JobTests
    {
        // Every member of TA cast to TB names the same member, and casts back to itself.
        private static void AssertMatchedOneForOne<TA, TB>() where TA : struct, Enum where TB : struct, Enum
        {
            // Names must match in the same order, so an extra or reordered member in either enum
            // fails here before any cast.
            Assert.Equal(Enum.GetNames(typeof(TA)), Enum.GetNames(typeof(TB)));
            foreach (TA a in Enum.GetValues(typeof(TA)))
            {
                // Enum.ToObject converts by the underlying number, so each member lands on the TB
                // member of equal value, whose name must match and which must cast back to the
                // original.
                var b = (TB)Enum.ToObject(typeof(TB), a);
                Assert.Equal(a.ToString(), b.ToString());
                Assert.Equal(a, (TA)Enum.ToObject(typeof(TA), b));
            }
        }

        [Fact]
        public void PickConnection_DeviceAndNodeTypesCastBothWays_BaudRateHasNoMemberForOne()
        {
            AssertMatchedOneForOne<EDeviceTypeManaged, ENodeTypeManaged>();
            // The value 1 must stay undefined, so casting 1 gives no named rate.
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
            AssertMatchedOneForOne<EDataSizeManaged, EDataTypeManaged>();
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
            // Range(0, 17) yields 0 through 16, so the enum must have exactly 17 members, valued
            // in declaration order with no gaps.
            Assert.Equal(Enumerable.Range(0, 17), stages);
        }
    }
}
