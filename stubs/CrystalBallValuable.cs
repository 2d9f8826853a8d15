// Stand-in for the game's crystal ball, which the engine drives.
public class CrystalBallValuable
{
    private float lensDistortionMinIntensity = 0.2f;
    private float lensDistortionMaxIntensity = 0.6f;

    // The lens distortion that Update applies.
    public float lensDistortion;

    void Start() { }

    void Update() => lensDistortion = (lensDistortionMinIntensity + lensDistortionMaxIntensity) / 2;
}
