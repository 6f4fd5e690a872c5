/*
 * Shows one backdrop image at a time, switches between the male and female silhouettes, sends
 * speech and thought text to them or to scene bubbles, and replays a recorded change in mojo and
 * wealth. RecordResults stores the deltas, and PlayResults later starts a coroutine. That
 * coroutine applies the deltas to the selected avatar and to the GameManager stats, plays a sound
 * for each nonzero change, checks for a win or loss, then invokes the callback. Show and Hide use
 * a static reference so that showing one screen hides the previously shown one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections;

public class BackScreen : MonoBehaviour
{
    private Image _cachedImage;
	private float _deltaWealth;
	private float _deltaMojo;
	private int _jobLevel;
    private UnityAction _callback;
    
    /// <summary>
    /// Shared by all instances; it holds whichever screen Show was last called on.
    /// </summary>
    private static BackScreen _active = null;

    public Silhouette Man;
    public Silhouette Woman;

    public Bubble sceneSpeech;
    public Bubble sceneThink;
    
    public AudioClip audioMojoUp;
    public AudioClip audioMojoDown;
    public AudioClip audioWealthUp;
    public AudioClip audioWealthDown;
    
    private void Awake()
    {
        _cachedImage = GetComponent<Image>();
        
        if (Man == null || Woman == null)
        {
            throw new System.NullReferenceException("Man or women avatar required");
        }
        
      
        // Screens start hidden and only appear through Show.
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Let this screen play the stats for how the player has done.
    /// Call PlayResults() when you actually want to show them.
    /// </summary>
    /// <param name="deltaWealth">Change in wealth</param>
    /// <param name="deltaMojo">Change in mojo</param>
	/// <param name="jobLevel">Job level</param>
	public void RecordResults(float deltaWealth,float deltaMojo,int jobLevel)
    {
        _deltaWealth = deltaWealth;
        _deltaMojo = deltaMojo;
        _jobLevel = jobLevel;
    }

    /// <summary>
    /// Plays the recorded results for this screen
    /// </summary>
    /// <param name="callback">A function to call when the screen is done showing results</param>
    public void PlayResults(UnityAction callback)
    {
        _callback = callback;
        StartCoroutine(PlayResultBars());
    }

    /// <summary>
    /// Timing runs 0.4 s, then 2 s only if mojo changed, then 2 s for a wealth change or 1 s
    /// otherwise. For example, changed mojo and unchanged wealth take 3.4 s before the callback.
    /// </summary>
    private IEnumerator PlayResultBars()
    {
        yield return new WaitForSeconds(0.4f);

        // The stats are read once and written back to GameManager after each change, so the win
        // and loss checks see both deltas applied.
        GameStats stats = GameManager.Instance().Stats;
        
        bool changed = false;

        AudioSource aSource = GetComponent<AudioSource>();

        if (_deltaMojo < 0)
        {
            aSource.clip = audioMojoDown;
            changed = true;
        }
        else if (_deltaMojo > 0)
        {
            aSource.clip = audioMojoUp;
            changed = true;
        }

        // CurrentAvatar is used without a null check, so SelectMale or SelectWoman must run before
        // PlayResults.
        CurrentAvatar.mojo += _deltaMojo;
        stats.mojo += _deltaMojo;
        GameManager.Instance().Stats = stats;

        if (changed)
        {
            aSource.Play();
            yield return new WaitForSeconds(2);
            aSource.Stop();    
        }
        
        
        
        changed = false;
        
        
        if (_deltaWealth < 0)
        {
            aSource.clip = audioWealthDown;
            changed = true;
        }
        else if (_deltaWealth > 0)
        {
            aSource.clip = audioWealthUp;
            changed = true;
        }
            
        
           
        CurrentAvatar.money += _deltaWealth;
        stats.money += _deltaWealth;
        GameManager.Instance().Stats = stats;
        
        if (stats.mojo < 0 || stats.money < 0)
        {
            GameManager.Instance().GameOver(false);
        }
         
        // A negative mojo or money loses. Otherwise money at or above 1.00 wins; for example, 0.8
        // money plus a 0.25 wealth delta gives 1.05 and calls GameOver(true). The coroutine still
        // waits and invokes the callback afterwards.
        if (stats.mojo < 0 || stats.money < 0)
        {
            GameManager.Instance().GameOver(false);
        }
        else if (stats.money >= 1.00f)
        {
            GameManager.Instance().GameOver(true);
        }
        
        
        if (changed)
        {
            aSource.Play();
            yield return new WaitForSeconds(2);


        }
        else
        {
            yield return new WaitForSeconds(1);
        }
        
        // Clearing the deltas means a second PlayResults without a new RecordResults changes
        // nothing.
        _deltaMojo = _deltaWealth = 0;

        if (_callback == null)
        {
            // A missing callback is only logged, with the current sprite name to identify the
            // screen.
            Debug.Log("No callback! " + _cachedImage.sprite.name);
        }
        else
        {
            _callback.Invoke();
        }
    }

    public void SetBackImage(Sprite sprite)
    {
        _cachedImage.sprite = sprite;
    }

    public void Show()
    {
        if (_active != null)
        {
            _active.Hide();
        }
            
        _active = this;
        gameObject.SetActive(true);
    }
    
    public void Hide()
    {
        // Only the screen that is currently active clears the shared reference, so hiding an
        // inactive screen keeps the other one registered.
        if (_active == this)
        {
            _active = null;
        }

        gameObject.SetActive(false);
    }

    private void OnDestroy()
    {
        _active = null;
    }

    #region Avatars

    private Silhouette CurrentAvatar;
    
    /// <summary>
    /// Shows only the chosen silhouette and makes it the target for Say, Think and result changes.
    /// </summary>
    public void SelectMale()
    {
        if (Man != null)
        {
            Man.gameObject.SetActive(true);
        }

        if (Woman != null)
        {
            Woman.gameObject.SetActive(false);
        }

        CurrentAvatar = Man;
    }
    
    public void SelectWoman()
    {
        if (Man != null)
        {
            Man.gameObject.SetActive(false);
        }

        if (Woman != null)
        {
            Woman.gameObject.SetActive(true);
        }

        CurrentAvatar = Woman;
    }

    public void SceneSay(string text)
    {
        sceneSpeech.SetText(text);
    }
    
    public void SceneThink(string text)
    {
        sceneThink.SetText(text);
    }
    
    public void Say(string text)
    {
        // With no avatar selected, the text is dropped silently.
        if (CurrentAvatar != null)
        {
            CurrentAvatar.Say(text);
        }
    }
    
    public void Think(string text)
    {
        if (CurrentAvatar != null)
        {
            CurrentAvatar.Think(text);
        }
    }
    
    #endregion
}
