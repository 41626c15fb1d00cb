using System;

namespace SensorDisplay
{
    internal delegate void ReadingEventArgs(object sender, EventArgs e);
    internal delegate void StatusEventArgs(object sender, EventArgs e);
    internal delegate void ValueEventArgs(object sender, EventArgs e);
    internal delegate void ScaleEventArgs(object sender, EventArgs e);
    internal delegate void ConfigEventArgs(object sender, EventArgs e);
    internal delegate void SelectionEventArgs(object sender, EventArgs e);
}
