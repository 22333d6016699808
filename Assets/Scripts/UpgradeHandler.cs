using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each UpgradeHandlerN keeps one slot's rim choice under its own PlayerPrefs key "rimSelN"; the
/// ten classes differ only in that key, so a copy must change the key too or two slots will share
/// and overwrite one value.
/// </summary>
public class UpgradeHandler1 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler1 other in FindObjectsOfType<UpgradeHandler1>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel1");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel1", rimSel);

    }
}

public class UpgradeHandler2 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        // Kept across scene changes so the choice made in one scene is still held when the next
        // one loads. A copy kept from an earlier visit to this scene gives way to this one, which
        // reads the saved choice in Start, so a stale copy can't overwrite new choices.
        foreach (UpgradeHandler2 other in FindObjectsOfType<UpgradeHandler2>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
         // PlayerPrefs.GetInt returns 0 when the key has never been written, so a first launch
         // starts on rim 0. Start runs after Awake, once per copy; a copy made on a return to this
         // scene reads back what the one it replaces saved.
         rimSel = PlayerPrefs.GetInt("rimSel2");
    }

    /// <summary>
    /// Takes any int unchecked; the caller must pass a valid rim index.
    /// </summary>
    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        // Writing every frame means the stored value always matches rimSel with no separate save
        // call; PlayerPrefs itself is flushed to disk on a normal quit.
        PlayerPrefs.SetInt("rimSel2", rimSel);

    }
}

public class UpgradeHandler3 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler3 other in FindObjectsOfType<UpgradeHandler3>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel3");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel3", rimSel);
 
    }
}

public class UpgradeHandler4 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler4 other in FindObjectsOfType<UpgradeHandler4>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel4");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel4", rimSel);

    }
}

public class UpgradeHandler5 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler5 other in FindObjectsOfType<UpgradeHandler5>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel5");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel5", rimSel);

    }
}

public class UpgradeHandler6 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler6 other in FindObjectsOfType<UpgradeHandler6>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel6");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel6", rimSel);
 
    }
}

public class UpgradeHandler7 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler7 other in FindObjectsOfType<UpgradeHandler7>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel7");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel7", rimSel);
      
    }
}

public class UpgradeHandler8 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler8 other in FindObjectsOfType<UpgradeHandler8>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel8");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel8", rimSel);
  
    }
}

public class UpgradeHandler9 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler9 other in FindObjectsOfType<UpgradeHandler9>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel9");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel9", rimSel);
  
    }
}

public class UpgradeHandler10 : MonoBehaviour
{

    public int rimSel;
    void Awake()
    {
        foreach (UpgradeHandler10 other in FindObjectsOfType<UpgradeHandler10>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        rimSel = PlayerPrefs.GetInt("rimSel10");
    }

    public void selectRim(int rim)
    {
        rimSel = rim;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("rimSel10", rimSel);

    }
}
