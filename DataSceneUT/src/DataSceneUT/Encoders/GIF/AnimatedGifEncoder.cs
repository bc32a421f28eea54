namespace DataSceneUT.Encoders.GIF
{
    /// <summary>
    /// Encoder of animated GIF files. AnimationEncoderInfo makes it for the AnimatedGIF type.
    /// </summary>
    public class AnimatedGifEncoder
    {
        public AnimatedGifEncoder()
        {
        }
    }
}
