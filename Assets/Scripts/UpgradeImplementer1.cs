/*
 * Keeps a five-way choice among sets of four scene objects in step between a saved PlayerPrefs
 * value and an UpgradeHandler1 component. Awake restores the choice stored under the key
 * "rimSelected1" and shows the matching set. Start then replaces it with the rimSel value read
 * from the object named "UpgradeHandler" and shows that set instead. Update writes the current
 * choice back under the same key on every frame. The saved value decides what is visible from
 * Awake until Start, and the handler's value takes over from Start on; that handler value is what
 * the next load's Awake reads.
 */
using System;
using UnityEngine;

[Serializable]
public class UpgradeImplementer1 : MonoBehaviour
{
    /// <summary>
    /// Shared by all three methods. Awake fills it from PlayerPrefs, Start overwrites it from the
    /// handler, and Update saves it. Because it is public, anything that assigns it after Start
    /// changes only the saved value, not which objects are visible.
    /// </summary>
    public int rimSelected;
    /// <summary>
    /// Twenty references in five groups of four, where rimN_a to rimN_d form option N. Every branch
    /// in both Awake and Start calls SetActive on all twenty. An unassigned reference throws at
    /// that call, and the rest of that branch never runs.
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
    /// Runs when the object is loaded, before Start, so the saved choice is on screen from the
    /// first moment. Start may then replace it.
    /// </summary>
    public virtual void Awake()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been written. On a first run,
        // therefore, no branch matches and the objects keep their scene state until Start.
        this.rimSelected = PlayerPrefs.GetInt("rimSelected1");
        // Each branch sets all twenty objects, so only the chosen group ends up active. For
        // example, a stored 2 activates rim2_a to rim2_d and deactivates the other sixteen.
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
            // No branch handles values other than 1 to 5. Such a value, including the default 0,
            // leaves all twenty objects as they were.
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
    /// Runs after Awake and before the first Update. It repeats Awake's toggling with the handler's
    /// value, so when the two values differ, the handler's choice is what stays visible.
    /// </summary>
    public virtual void Start()
    {
        // Throws if no active GameObject is named "UpgradeHandler" or if it has no
        // UpgradeHandler1. In that case the set chosen in Awake stays visible, and Update keeps
        // saving the value Awake read.
        this.rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler1>().rimSel;
        // Example: PlayerPrefs holds 3 and the handler's rimSel is 5. Awake shows set 3, this
        // block switches to set 5, and the first Update stores 5.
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
            // If the handler's value is outside 1 to 5, nothing is toggled here, and the set
            // chosen in Awake stays visible. The field still holds the handler's value, though, so
            // Update saves that value in place of the one Awake restored.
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
    /// Called every frame, so the stored value always matches the field, even if other code assigns
    /// the field later.
    /// </summary>
    public virtual void Update()
    {
        // PlayerPrefs.SetInt updates the value in memory. Unity writes it to disk on
        // PlayerPrefs.Save or on a normal application quit. The key must stay identical to the one
        // read in Awake, or each load would start from the default 0.
        PlayerPrefs.SetInt("rimSelected1", this.rimSelected);
    }
}
