/*
 * Tween playback enums. Reverse and Forward use -1 and 1, and DisableCondition uses the same
 * signs.
 */
namespace AnimationOrTween
{
    public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1
	}
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
		IgnoreDisabledState
	}
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1
	}
}
