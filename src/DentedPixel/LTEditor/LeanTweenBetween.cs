/*
 * Defines two choices, FromTo and To, with FromTo as the zero default.
 */
namespace DentedPixel.LTEditor {
	public enum LeanTweenBetween {
		FromTo = 0,
		To = 1,
	}
}
