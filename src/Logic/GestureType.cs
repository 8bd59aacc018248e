/*
 * Gesture kinds, numbered 0 to 8 in declaration order, starting at Tap.
 */
namespace Logic
{
	public enum GestureType
	{
		Tap,
		Drag,
		Swipe,
		None,
		LongTap,
		Pinch,
		Twist,
		Cancel,
		Acquisition
	}
}
