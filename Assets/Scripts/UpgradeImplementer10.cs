/*
 * Keeps a five-way choice among sets of four scene objects in step between PlayerPrefs and an
 * UpgradeHandler10 component. Awake reads the key "rimSelected10" and shows the matching set.
 * Start replaces that choice with the rimSel value of the UpgradeHandler10 on the object named
 * "UpgradeHandler" and shows that set. Update saves the current choice under the same key every
 * frame. The saved value therefore controls the visible set only until Start, and the handler's
 * value is what gets saved for the next load. Values outside 1 to 5 toggle nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class UpgradeImplementer10 : MonoBehaviour
{
    /// <summary>
    /// Set by Awake from PlayerPrefs, then by Start from the handler, and written back by Update.
    /// Only Awake and Start act on it. A later assignment from other code is saved but does not
    /// change which set is shown.
    /// </summary>
    public int rimSelected;
    /// <summary>
    /// Option N owns rimN_a through rimN_d, twenty references in all. Both Awake and Start touch
    /// every one. A reference left empty in the Inspector throws at its call and leaves the rest of
    /// that branch undone.
    /// </summary>
    public GameObject rim1_a;
    public GameObject rim1_b;
    public GameObject rim1_c;
    public GameObject rim1_d;
    public GameObject rim2_a;
    public GameObject rim2_b;
    public GameObject rim2_c;
    public GameObject rim2_d;
    public GameObject rim3_a;
    public GameObject rim3_b;
    public GameObject rim3_c;
    public GameObject rim3_d;
    public GameObject rim4_a;
    public GameObject rim4_b;
    public GameObject rim4_c;
    public GameObject rim4_d;
    public GameObject rim5_a;
    public GameObject rim5_b;
    public GameObject rim5_c;
    public GameObject rim5_d;

    /// <summary>
    /// Unity calls this before Start when the object loads, so the previously saved set is the one
    /// shown first.
    /// </summary>
    public virtual void Awake()
    {
        // A key that has never been written reads as 0, which matches no branch. On a fresh
        // install, nothing changes here.
        this.rimSelected = PlayerPrefs.GetInt("rimSelected10");
        // Every branch writes all twenty objects, so the visible set does not depend on scene
        // defaults. For example, a stored 4 leaves only rim4_a to rim4_d active.
        if (this.rimSelected == 1)
        {
            this.rim1_a.SetActive(true);
            this.rim1_b.SetActive(true);
            this.rim1_c.SetActive(true);
            this.rim1_d.SetActive(true);
            this.rim2_a.SetActive(false);
            this.rim2_b.SetActive(false);
            this.rim2_c.SetActive(false);
            this.rim2_d.SetActive(false);
            this.rim3_a.SetActive(false);
            this.rim3_b.SetActive(false);
            this.rim3_c.SetActive(false);
            this.rim3_d.SetActive(false);
            this.rim4_a.SetActive(false);
            this.rim4_b.SetActive(false);
            this.rim4_c.SetActive(false);
            this.rim4_d.SetActive(false);
            this.rim5_a.SetActive(false);
            this.rim5_b.SetActive(false);
            this.rim5_c.SetActive(false);
            this.rim5_d.SetActive(false);
        }
        else
        {
            if (this.rimSelected == 2)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(true);
                this.rim2_b.SetActive(true);
                this.rim2_c.SetActive(true);
                this.rim2_d.SetActive(true);
                this.rim3_a.SetActive(false);
                this.rim3_b.SetActive(false);
                this.rim3_c.SetActive(false);
                this.rim3_d.SetActive(false);
                this.rim4_a.SetActive(false);
                this.rim4_b.SetActive(false);
                this.rim4_c.SetActive(false);
                this.rim4_d.SetActive(false);
                this.rim5_a.SetActive(false);
                this.rim5_b.SetActive(false);
                this.rim5_c.SetActive(false);
                this.rim5_d.SetActive(false);
                return;
            }
            if (this.rimSelected == 3)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(false);
                this.rim2_b.SetActive(false);
                this.rim2_c.SetActive(false);
                this.rim2_d.SetActive(false);
                this.rim3_a.SetActive(true);
                this.rim3_b.SetActive(true);
                this.rim3_c.SetActive(true);
                this.rim3_d.SetActive(true);
                this.rim4_a.SetActive(false);
                this.rim4_b.SetActive(false);
                this.rim4_c.SetActive(false);
                this.rim4_d.SetActive(false);
                this.rim5_a.SetActive(false);
                this.rim5_b.SetActive(false);
                this.rim5_c.SetActive(false);
                this.rim5_d.SetActive(false);
                return;
            }
            if (this.rimSelected == 4)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(false);
                this.rim2_b.SetActive(false);
                this.rim2_c.SetActive(false);
                this.rim2_d.SetActive(false);
                this.rim3_a.SetActive(false);
                this.rim3_b.SetActive(false);
                this.rim3_c.SetActive(false);
                this.rim3_d.SetActive(false);
                this.rim4_a.SetActive(true);
                this.rim4_b.SetActive(true);
                this.rim4_c.SetActive(true);
                this.rim4_d.SetActive(true);
                this.rim5_a.SetActive(false);
                this.rim5_b.SetActive(false);
                this.rim5_c.SetActive(false);
                this.rim5_d.SetActive(false);
                return;
            }
            // Anything other than 1 to 5, including the default 0, passes this check without a
            // call, so the objects keep their scene state.
            if (this.rimSelected == 5)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(false);
                this.rim2_b.SetActive(false);
                this.rim2_c.SetActive(false);
                this.rim2_d.SetActive(false);
                this.rim3_a.SetActive(false);
                this.rim3_b.SetActive(false);
                this.rim3_c.SetActive(false);
                this.rim3_d.SetActive(false);
                this.rim4_a.SetActive(false);
                this.rim4_b.SetActive(false);
                this.rim4_c.SetActive(false);
                this.rim4_d.SetActive(false);
                this.rim5_a.SetActive(true);
                this.rim5_b.SetActive(true);
                this.rim5_c.SetActive(true);
                this.rim5_d.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Called after Awake and before the first Update. It performs the same toggling with the
    /// handler's value, which overrides Awake's set whenever the two differ.
    /// </summary>
    public virtual void Start()
    {
        // If no active object is named "UpgradeHandler", or it has no UpgradeHandler10, this line
        // throws. Awake's set then stays visible, and Update keeps saving Awake's value.
        this.rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler10>().rimSel;
        // Example: a saved 1 and a handler rimSel of 3. Awake shows set 1, this block swaps to set
        // 3, and the first Update stores 3 under "rimSelected10".
        if (this.rimSelected == 1)
        {
            this.rim1_a.SetActive(true);
            this.rim1_b.SetActive(true);
            this.rim1_c.SetActive(true);
            this.rim1_d.SetActive(true);
            this.rim2_a.SetActive(false);
            this.rim2_b.SetActive(false);
            this.rim2_c.SetActive(false);
            this.rim2_d.SetActive(false);
            this.rim3_a.SetActive(false);
            this.rim3_b.SetActive(false);
            this.rim3_c.SetActive(false);
            this.rim3_d.SetActive(false);
            this.rim4_a.SetActive(false);
            this.rim4_b.SetActive(false);
            this.rim4_c.SetActive(false);
            this.rim4_d.SetActive(false);
            this.rim5_a.SetActive(false);
            this.rim5_b.SetActive(false);
            this.rim5_c.SetActive(false);
            this.rim5_d.SetActive(false);
        }
        else
        {
            if (this.rimSelected == 2)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(true);
                this.rim2_b.SetActive(true);
                this.rim2_c.SetActive(true);
                this.rim2_d.SetActive(true);
                this.rim3_a.SetActive(false);
                this.rim3_b.SetActive(false);
                this.rim3_c.SetActive(false);
                this.rim3_d.SetActive(false);
                this.rim4_a.SetActive(false);
                this.rim4_b.SetActive(false);
                this.rim4_c.SetActive(false);
                this.rim4_d.SetActive(false);
                this.rim5_a.SetActive(false);
                this.rim5_b.SetActive(false);
                this.rim5_c.SetActive(false);
                this.rim5_d.SetActive(false);
                return;
            }
            if (this.rimSelected == 3)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(false);
                this.rim2_b.SetActive(false);
                this.rim2_c.SetActive(false);
                this.rim2_d.SetActive(false);
                this.rim3_a.SetActive(true);
                this.rim3_b.SetActive(true);
                this.rim3_c.SetActive(true);
                this.rim3_d.SetActive(true);
                this.rim4_a.SetActive(false);
                this.rim4_b.SetActive(false);
                this.rim4_c.SetActive(false);
                this.rim4_d.SetActive(false);
                this.rim5_a.SetActive(false);
                this.rim5_b.SetActive(false);
                this.rim5_c.SetActive(false);
                this.rim5_d.SetActive(false);
                return;
            }
            if (this.rimSelected == 4)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(false);
                this.rim2_b.SetActive(false);
                this.rim2_c.SetActive(false);
                this.rim2_d.SetActive(false);
                this.rim3_a.SetActive(false);
                this.rim3_b.SetActive(false);
                this.rim3_c.SetActive(false);
                this.rim3_d.SetActive(false);
                this.rim4_a.SetActive(true);
                this.rim4_b.SetActive(true);
                this.rim4_c.SetActive(true);
                this.rim4_d.SetActive(true);
                this.rim5_a.SetActive(false);
                this.rim5_b.SetActive(false);
                this.rim5_c.SetActive(false);
                this.rim5_d.SetActive(false);
                return;
            }
            // If the handler holds a value outside 1 to 5, no object changes, so Awake's set
            // remains visible. The field now holds the handler's value, though, and Update saves
            // it, so Awake on the next load matches no branch.
            if (this.rimSelected == 5)
            {
                this.rim1_a.SetActive(false);
                this.rim1_b.SetActive(false);
                this.rim1_c.SetActive(false);
                this.rim1_d.SetActive(false);
                this.rim2_a.SetActive(false);
                this.rim2_b.SetActive(false);
                this.rim2_c.SetActive(false);
                this.rim2_d.SetActive(false);
                this.rim3_a.SetActive(false);
                this.rim3_b.SetActive(false);
                this.rim3_c.SetActive(false);
                this.rim3_d.SetActive(false);
                this.rim4_a.SetActive(false);
                this.rim4_b.SetActive(false);
                this.rim4_c.SetActive(false);
                this.rim4_d.SetActive(false);
                this.rim5_a.SetActive(true);
                this.rim5_b.SetActive(true);
                this.rim5_c.SetActive(true);
                this.rim5_d.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Runs every frame, which keeps the stored value equal to the field at all times, even after a
    /// later assignment.
    /// </summary>
    public virtual void Update()
    {
        // The value stays in memory until Unity saves PlayerPrefs, either on a normal quit or
        // through PlayerPrefs.Save. The key here must match the one read in Awake.
        PlayerPrefs.SetInt("rimSelected10", this.rimSelected);
    }
}
