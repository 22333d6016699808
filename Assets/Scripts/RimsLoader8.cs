/*
 * Shows one of five sets of four scene objects, chosen by an integer held on another component.
 * When Unity calls Start, the script finds the GameObject named "UpgradeHandler" and reads the
 * rimSel field of its UpgradeHandler8 component. It then activates the four objects of the
 * matching set and deactivates the other sixteen. A value outside 1 to 5 changes nothing, so every
 * object keeps the active state it had in the scene. The choice is read only once, so later
 * changes to rimSel do not show.
 */
using System;
using UnityEngine;

[Serializable]
public class RimsLoader8 : MonoBehaviour
{
    /// <summary>
    /// Copy of the handler's selection, taken in Start. Nothing in this class reads it again after
    /// Start.
    /// </summary>
    public int rimSelected;
    /// <summary>
    /// Twenty Inspector references in five groups of four, where rimN_a to rimN_d belong to option
    /// N. Each one needs to be assigned, because every branch calls SetActive on all twenty. An
    /// empty reference throws partway through the branch and leaves the objects after it unchanged.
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

    public virtual void Start()
    {
        // GameObject.Find matches active objects by exact name and returns null when none matches.
        // GetComponent returns null when that object has no UpgradeHandler8. Either case throws
        // here, before any object is toggled.
        this.rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler8>().rimSel;
        // Each branch sets all twenty objects, not just the chosen four, so the result does not
        // depend on how the objects were left in the scene. For example, a value of 3 turns rim3_a
        // to rim3_d on and the other sixteen off.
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
            // The checks are exclusive, so the early returns in branches 2 to 4 only end the
            // method sooner; without them the later conditions would fail anyway.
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
            // No branch handles other values. A value of 0, 6 or a negative number reaches the end
            // without any SetActive call, so several sets or none may stay visible, depending on
            // the scene.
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
}
