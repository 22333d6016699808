/*
 * Shows one of five sets of four scene objects, picked by the rimSel value of the UpgradeHandler9
 * component on the GameObject named "UpgradeHandler". Start reads that value once. It then
 * switches on the four objects of the chosen set and switches off the remaining sixteen. A value
 * other than 1 to 5 makes no call at all, so the objects keep whatever active state the scene gave
 * them.
 */
using System;
using UnityEngine;

[Serializable]
public class RimsLoader9 : MonoBehaviour
{
    /// <summary>
    /// Holds the selection read in Start. This class never reads it again, so changing it later has
    /// no visible effect here.
    /// </summary>
    public int rimSelected;
    /// <summary>
    /// Five groups of four references, where the number after "rim" names the option and the
    /// letters a to d are its members. Each branch touches all twenty. An unassigned reference
    /// throws at that call and skips the rest of the branch.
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
        // The name lookup returns null if no active object is called "UpgradeHandler", and
        // GetComponent returns null if the object has no UpgradeHandler9. Either case throws
        // before anything is toggled. The lookup runs only once, here.
        this.rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler9>().rimSel;
        // The chosen group is turned on and every other group is turned off explicitly. For
        // example, a value of 4 leaves exactly rim4_a to rim4_d active, whatever the scene started
        // with.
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
            // The comparisons cannot overlap, so the returns here and in branches 3 and 4 only
            // skip checks that would fail anyway.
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
            // Values outside 1 to 5 fall past this last check with no call. The twenty objects
            // then keep their scene state, which can show more than one set or none.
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
