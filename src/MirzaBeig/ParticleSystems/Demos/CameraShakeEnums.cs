/*
 * Three enums of camera shake settings: the amplitude curve over time, how amplitude changes with
 * distance, and whether position or rotation shakes.
 */
namespace MirzaBeig.ParticleSystems.Demos {
	public enum CameraShakeAmplitudeCurve {
		Constant = 0,
		FadeInOut25 = 1,
		FadeInOut50 = 2,
		FadeInOut75 = 3,
	}

	public enum CameraShakeAmplitudeOverDistanceCurve {
		Constant = 0,
		LinearFadeIn = 1,
		LinearFadeOut = 2,
	}

	public enum CameraShakeTarget {
		Position = 0,
		Rotation = 1,
	}
}
