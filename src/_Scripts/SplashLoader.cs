/*
 * Holds callbacks for the end of fade-in and fade-out; this class never invokes them.
 */
using UnityEngine;

public class SplashLoader : MonoBehaviour
{
   public delegate void FadeInComplete();
   public delegate void FadeOutComplete();
   public FadeInComplete OnFadeInComplete;
   public FadeOutComplete OnFadeOutComplete;
}
