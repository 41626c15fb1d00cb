using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calibration;
using Data;
using SensorDisplay;
using Xunit;

namespace EmulatorDatalogger.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void MainWindowHostsFourDisplaysThatApplyStateClears()
        {
            using (var form = new Shell.MainForm())
            {
                var shown = form.Controls.OfType<DatalogDisplayControl>().ToList();
                // OfType reads only the window's direct children, so the four displays must sit on
                // the form itself and not inside a panel.
                Assert.Equal(4, shown.Count);
                shown[2].MainDataText = "3250";
                shown[2].SecondaryDataText = "rpm";
                var session = new TuneSession();
                // Display 2 was given text above, and ApplyState must empty both its main and
                // secondary text.
                form.ApplyState(ref session);
                Assert.Equal("", shown[2].MainDataText);
                Assert.Equal("", shown[2].SecondaryDataText);
            }
        }

        // A display shown in a window, as the main window shows it, so that its labels' Visible can be read.
        private static Form Host(out DatalogDisplayControl display)
        {
            var colorSpace = new Color2.ColorSpace();
            var session = new TuneSession();
            var displays = new Collection<DatalogDisplayControl>();
            display = new DatalogDisplayControl(ref colorSpace, ref session, ref displays) { Height = 200 };
            var form = new Form();
            form.Controls.Add(display);
            form.Show();
            return form;
        }

        private static Control Part(Control display, string name)
        {
            // Searches every level beneath the display; Single throws unless exactly one control
            // has the name.
            return display.Controls.Find(name, true).Single();
        }

        private static void Commit(ComboBox list)
        {
            // Setting SelectedItem or SelectedIndex from code does not raise
            // SelectionChangeCommitted, so the protected raiser is invoked by reflection to act as
            // a user's pick.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void PickingATypeInTheListSetsItAndACommitWithNothingPickedKeepsIt()
        {
            DatalogDisplayControl display;
            using (Host(out display))
            {
                var list = (ComboBox)Part(display, "cmbDisplayTypes");
                list.SelectedItem = DatalogDisplayTypes.boost;
                Commit(list);
                Assert.Equal(DatalogDisplayTypes.boost, display.DisplayType);
                Assert.Equal("boost", display.TypeDataText);

                // -1 leaves nothing selected; committing that must keep the type picked before.
                list.SelectedIndex = -1;
                Commit(list);
                Assert.Equal(DatalogDisplayTypes.boost, display.DisplayType);
            }
        }

        /// <summary>
        /// The last three values are the expected Visible of the main, secondary and type labels.
        /// </summary>
        [Theory]
        [InlineData(DatalogDisplayTypes.VirtualDash, false, false, true)]
        [InlineData(DatalogDisplayTypes.Gauges, true, true, true)]
        [InlineData(DatalogDisplayTypes.Bargraph, false, false, false)]
        [InlineData(DatalogDisplayTypes.rpm, true, true, true)]
        public void WithTheGraphOnTheTypeSetsWhichLabelsShow(DatalogDisplayTypes type, bool main, bool secondary, bool typeLabel)
        {
            DatalogDisplayControl display;
            using (Host(out display))
            {
                display.ShowGraph = true;
                display.DisplayType = type;
                Assert.Equal(main, Part(display, "lblMainData").Visible);
                Assert.Equal(secondary, Part(display, "lblSecondaryData").Visible);
                Assert.Equal(typeLabel, Part(display, "lblTypeData").Visible);
            }
        }

        [Fact]
        public void TurningTheGraphOffShowsThePanelAgain()
        {
            DatalogDisplayControl display;
            using (Host(out display))
            {
                display.ShowDataDisplay = false;
                Assert.False(Part(display, "pnlDisplay").Visible);
                // The panel must come back even though ShowDataDisplay was turned off.
                display.ShowGraph = false;
                Assert.True(Part(display, "pnlDisplay").Visible);
            }
        }
    }
}
