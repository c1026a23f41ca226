using UnityEngine;

/// <summary>
/// +1 = Forward
///  0 = Toggle based on current direction
/// -1 = Reverse.
/// </summary>
namespace AnimationOrTween
{
	/// <summary>
	/// Values are -1, 0 and 1, so casting to int gives the sign of the play direction.
	/// </summary>
	public enum Direction
	{
		/// <summary>
		/// DisableCondition uses the same -1 and 1, so its values line up with Reverse and Forward.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
	/// <summary>
	/// What to do if the target game object is disabled.
	/// </summary>
	
	public enum EnableCondition
	{
		/// <summary>
		/// Do nothing. The game object must be active for this to work.
		/// </summary>
		DoNothing = 0,
		
		/// <summary>
		/// If the object is disabled it will be re-enabled, and the beginning or the end of the animation will be selected automatically.
		/// </summary>
		EnableThenPlay = 1,
	}
	
	/// <summary>
	/// What to do after the animation has finished playing.
	/// </summary>
	
	public enum DisableCondition
	{
		/// <summary>
		/// Don't do anything (keep the object active).
		/// </summary>
		DoNotDisable = 0,
		
		/// <summary>
		/// Disable the game object after animation reverses.
		/// </summary>
		DisableAfterReverse = -1,
		
		/// <summary>
		/// Disable the game object once the animation finishes playing.
		/// </summary>
		
		DisableAfterForward = 1,
	}
	
	/// <summary>
	/// How the animation is triggered by the UIButton.
	/// </summary>
	
	public enum Trigger
	{
		/// <summary>
		/// No explicit values, so members number from 0 in order; inserting or reordering changes
		/// the numbers Unity has already saved for fields of this type.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
