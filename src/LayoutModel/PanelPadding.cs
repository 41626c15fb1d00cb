/*
 * An internal value type with no fields, so every instance carries no data and all are identical.
 */
namespace LayoutModel
{
	internal struct PanelPadding
	{
	}
}
