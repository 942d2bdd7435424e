/*
 * Checks DataSource's change notifications and run-time text with xUnit facts. Each fact builds a
 * fresh DataSource, hooks Raised to record the names passed to PropertyChanged, sets properties,
 * then compares recorded names and stored values. The run-time fact writes the shared static
 * DataSourceHelper.StartTime before each UpdateState call, since UpdateState measures from it.
 */
using System;
using System.Collections.Generic;
using WpfControls;
using Xunit;

namespace WpfControls.Tests
{
    public class DataSourceTests
    {
        /// <summary>
        /// Subscribes before any set, so the list fills in raise order as events fire.
        /// </summary>
        private static List<string> Raised(DataSource source)
        {
            var names = new List<string>();
            source.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void UpdateStateWritesTheRunTimeSinceStartTime()
        {
            var source = new DataSource();
            // TimeSpan(1, 2, 3, 0) is one day, two hours, three minutes and no seconds, so the
            // expected text holds those three counts.
            DataSourceHelper.StartTime = DateTime.Now - new TimeSpan(1, 2, 3, 0);
            source.UpdateState();
            Assert.Equal("1天2小时3分钟", source.RunTime);

            // A zero span, and next a start time in the future, both leave RunTime null.
            DataSourceHelper.StartTime = DateTime.Now;
            source.UpdateState();
            Assert.Null(source.RunTime);

            DataSourceHelper.StartTime = DateTime.Now.AddHours(1);
            source.UpdateState();
            Assert.Null(source.RunTime);
        }

        [Fact]
        public void SetterRaisesItsOwnNameOnlyOnChange()
        {
            var source = new DataSource();
            var names = Raised(source);
            source.MachineState = "Running";
            source.MachineState = "Running";
            Assert.Equal(new[] { "MachineState" }, names);
        }

        [Fact]
        public void GeneralAxisLabelRaisesUnderItsPropertyName()
        {
            var source = new DataSource();
            var names = Raised(source);
            source.StrGeneralAxisLabel = new[] { "A" };
            source.strGeneralAxisLabel0 = "B";
            // Setting the array raises the same name as setting its element directly.
            Assert.Equal(new[] { "strGeneralAxisLabel0", "strGeneralAxisLabel0" }, names);
        }

        [Fact]
        public void GeneralAxisPositionsAreRoundedAndRaised()
        {
            var source = new DataSource();
            var names = Raised(source);
            var pos = new double[10];
            for (int i = 0; i < 10; i++)
            {
                // Each value ends in .456, which the setter must keep as .46.
                pos[i] = i + 0.456;
            }
            source.dNCAxisGeneralPos = pos;
            for (int i = 0; i < 10; i++)
            {
                Assert.Equal(i + 0.46, source.dNCAxisGeneralPos[i], 10);
                Assert.Contains("NCAxisGeneralPos" + i, names);
            }
        }

        [Fact]
        public void RemoteConnectedColourTakesOnlyThreeBytesAndRaisesOncePerChange()
        {
            var source = new DataSource();
            var names = Raised(source);
            // A two-byte array is dropped: the value stays null and no event fires.
            source.RemoteConnectedColorRbg = new byte[] { 1, 2 };
            Assert.Null(source.RemoteConnectedColorRbg);
            Assert.Empty(names);

            source.RemoteConnectedColorRbg = new byte[] { 1, 2, 3 };
            source.RemoteConnectedColorRbg = new byte[] { 4, 5, 6 };
            source.RemoteConnectedColorRbg = new byte[] { 4, 5, 6 };
            Assert.Equal(new byte[] { 4, 5, 6 }, source.RemoteConnectedColorRbg);
            // The first three-byte array and the change to 4, 5, 6 raise; the repeat with equal
            // contents does not.
            Assert.Equal(2, names.Count);
        }
    }
}
