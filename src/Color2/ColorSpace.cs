/*
 * Declares an internal ColorSpace class in Color2 that has no members and holds no state.
 */
namespace Color2
{
	internal class ColorSpace
	{
	}
}
