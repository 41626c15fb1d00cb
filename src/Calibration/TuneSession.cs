/*
 * Declares an internal TuneSession class in Calibration that has no members and holds no state.
 */
namespace Calibration
{
	internal class TuneSession
	{
	}
}
