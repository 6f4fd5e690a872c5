/*
 * Applies one player action to wealth and mojo by reference and returns a bonus score. Each action
 * type adds fixed or randomly gated amounts scaled by the factor. Types from LEVEL0 upward form
 * one group, and some of them can award a large bonus on a 20 percent roll. The other group, below
 * LEVEL0, returns only small factor-scaled bonuses.
 */
using System;
using UnityEngine;

public static class GameAction
{
	/// <summary>
	/// The bonus returned when a LEVEL3, LEVEL4, LEVEL6 or LEVEL7 action hits its lucky roll.
	/// </summary>
	public const float bing = 1000f;
	public static float GetResult (ActionType type, float factor,
	                                ref float wealth, ref float mojo)
	{
		float bings = 0f;
		float wealthMod = 0f;
		float mojoMod = 0f;
		// Turns a percentage into a multiplier, so a factor of 50 scales every change by 0.5.
		factor /= 100f;
		// This comparison relies on the enum order, with every intent type placed at or after
		// LEVEL0.
		if (type >= ActionType.LEVEL0) { //intents
			switch (type) {
			case ActionType.LEVEL0:
				// Two independent rolls decide separately whether wealth and mojo change, so the
				// call may change both, one or neither.
				if (UnityEngine.Random.Range (0f, 1f) < 0.20f) {
					wealth += 1f * factor;
				}
				if (UnityEngine.Random.Range (0f, 1f) < 0.50f) {
					mojo += -1f * factor;
				}
				break;
			
			case ActionType.LEVEL1:
				wealth += 2f * factor;
				mojo += -1f * factor;
				break;
			
			case ActionType.LEVEL2:
				wealth += 2f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.50f) {
					mojo += -1f * factor;
				}
				break;
			
			// On the 20 percent roll both changes are multiplied and the bonus is awarded;
			// otherwise the call returns 0.
			case ActionType.LEVEL3:
				wealthMod = 1f * factor;
				mojoMod = 2f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					wealthMod *= 3f;
					mojoMod *= 3f;
					bings = GameAction.bing;                                     
				}
				mojo += mojoMod;
				wealth += wealthMod;
				break;
			
			// With a factor of 50 the base changes are wealth +1 and mojo +0.5, and a lucky roll
			// makes them +4 and +2 and returns 1000.
			case ActionType.LEVEL4:
				wealthMod = 2f * factor;
				mojoMod = 1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.20f) {
					wealthMod *= 4f;
					mojoMod *= 4f;
					bings = GameAction.bing;                                     
				}
				mojo += mojoMod;
				wealth += wealthMod;
				break;
	
			case ActionType.LEVEL5:
				wealth += 3f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					mojo += +1f * factor;
				}
				break;

			case ActionType.LEVEL6:
				wealthMod = 4f * factor;
				mojoMod = 2f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					wealthMod *= 2f;
					mojoMod *= 2f;
					bings = GameAction.bing;                                     
				}
				mojo += mojoMod;
				wealth += wealthMod;
				break;

			case ActionType.LEVEL7:
				wealthMod = 5f * factor;
				mojoMod = 3f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					wealthMod *= 3f;
					mojoMod *= 3f;
					bings = GameAction.bing;                                     
				}
				mojo += mojoMod;
				wealth += wealthMod;
				break;
			default:
				break;
			}
		} else { // friday time
			// Here the return value is a small factor-scaled amount, which can be negative, rather
			// than the bing constant.
			switch (type) {
			case ActionType.JOB_HUNT:
				mojo += -1f * factor;
				break;
			
			case ActionType.BAR:
				mojo += 1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					wealth += -1f * factor;
				}
				break;
			
			case ActionType.GO_ON:
				mojo += 1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					wealth += -1f * factor;
				}
				break;
			
			case ActionType.PAID_SEX:
				mojo += 2f * factor;
				wealth += -1f * factor;
				break;
			
			case ActionType.BRIBE:
				wealth += -1f * factor;
				mojo += -1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					// The bribe always costs wealth and mojo, but only half the time returns a
					// bonus, 3 × factor, e.g. 1.5 for a factor of 50.
					bings = 3f * factor;
				}
				break;
			
			case ActionType.LIBRARY:
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					mojo += 1f * factor;
				}               
				break;
			
			// Wealth always drops by one unit; a separate 10 percent roll adds five units, so a
			// win nets +4 × factor.
			case ActionType.CASINO:
				wealth += -1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					mojo += -1f * factor;
				}
				if (UnityEngine.Random.Range (0f, 1f) < 0.1f) {
					wealth += 5f * factor;
				}
				break;
			
			case ActionType.CHEERY:
				mojo += 1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					bings = 1f * factor;
				}
				break;
			
			case ActionType.STOIC:
				mojo += 1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.50f) {
					bings = -1f * factor;
				}
				break;
			
			case ActionType.UNFRIENDLY:
				// Negative results reduce the score and can come with no random roll at all.
				bings = -1f * factor;
				break;
			
			case ActionType.HUMBLE:
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					bings = 1f * factor;
				}
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					mojo += 1f * factor;
				}
				break;
			
			case ActionType.JACKASS:
				bings = -2f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					mojo += 2f * factor;
				}
				break;
			
			case ActionType.SPACED:
				bings = -1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.2f) {
					mojo += 1f * factor;
				}
				break;
			
			case ActionType.DILIGENT:
				bings = 1f * factor;
				if (UnityEngine.Random.Range (0f, 1f) < 0.50f) {
					mojo += -1f * factor;
				}
				break;
			
			case ActionType.MOJOPLUS:
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					mojo += 1f * factor;
				}               
				break;
			
			case ActionType.ANXIOUS:
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					bings = 1f * factor;
				}  
				if (UnityEngine.Random.Range (0f, 1f) < 0.5f) {
					mojo += 1f * factor;
				}  
				break;
			
			default:
				break;
			}
		}

		// Wealth and mojo have already been changed through their ref parameters; only the bonus
		// is returned.
		return bings;
	}
}
