/*
 * Defines kinds of video effect and two direction enums whose members are plus or minus one.
 */
using Sollemex.UILib;

namespace Sollemex.VideoMill.SerialLib {
	public enum VideoEffectType {
		Rotate,
		Scale,
		Skew,
		Translate,
		Opacity
	}

	public enum CircularDirection {
		Clockwise = 1,
		Counter_Clockwise = -1
	}

	public enum UpDownDirection {
		Up = 1,
		Down = -1
	}

}//end NS
