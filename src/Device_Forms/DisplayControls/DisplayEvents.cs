using System;

namespace SensorDisplay
{
    /// <summary>
    /// All six share one signature, yet as distinct delegate types their instances cannot stand in
    /// for each other.
    /// </summary>
    internal delegate void ReadingEventHandler(object sender, EventArgs e);
    internal delegate void StatusEventHandler(object sender, EventArgs e);
    internal delegate void ValueEventHandler(object sender, EventArgs e);
    internal delegate void ScaleEventHandler(object sender, EventArgs e);
    internal delegate void ConfigEventHandler(object sender, EventArgs e);
    internal delegate void SelectionEventHandler(object sender, EventArgs e);
}
