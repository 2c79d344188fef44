/// <summary>
/// A progress bar whose fill is drawn with the animated shader; NguiSliderAnimationDirection reads its
/// fill direction.
/// </summary>
public class AnimatedProgressBar : UIProgressBar
{
}
