/*
 * Shows one of five four-piece rim sets on a car and keeps that choice across scene loads. Awake
 * restores the last choice from the PlayerPrefs key rimSelected2. Start then overwrites it with
 * the rimSel value of the UpgradeHandler2 on the object named UpgradeHandler. Update writes
 * rimSelected back under the same key every frame. Unity runs Awake before Start, so the handler's
 * value is the one that ends up showing. Both passes turn on the chosen group's four parts and
 * turn off the other sixteen; a value outside 1 to 5 changes nothing.
 */
using UnityEngine;
[System.Serializable]
public class UpgradeImplementer2 : MonoBehaviour
{
    //Reference to all of the cosmetic parts
    //int x is set i.e. rim1 = 1, rim2 = 2...
    public int rimSelected;
    /// <summary>
    /// Twenty parts in five groups of four: the group number matches a rimSelected value, and a to
    /// d are the four parts of that group. Every branch below calls SetActive on all twenty, so
    /// each one must be assigned in the Inspector or the branch stops with an exception at the
    /// first empty field.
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
    /// Puts the stored rim on the car as soon as the object is created, before any Start runs.
    /// PlayerPrefs.GetInt returns 0 when rimSelected2 has never been written, as on a first run,
    /// and 0 matches no branch.
    /// </summary>
    public void Awake () {
        //Every time Awake is called when the map is switched the script checks the stored PlayerPrefs
        //If the rimSelected = 1 then as the cars rim goes through this script's class it will SetActive rim1 for that car and turn SetActive
        //for all other rims to false
        rimSelected = PlayerPrefs.GetInt("rimSelected2");
        // Only a value from 1 to 5 matches a branch. Any other value, such as 0 or 6, falls
        // through and leaves all twenty parts in whatever active state the scene gave them.
        if (rimSelected == 1)
        {
            // Example: a stored 1 turns on rim1_a to rim1_d here and turns off the sixteen parts
            // of groups 2 to 5 below, so a single set of four shows.
            rim1_a.SetActive(true);
            rim1_b.SetActive(true);
            rim1_c.SetActive(true);
            rim1_d.SetActive(true);

            // These off calls are what keep one set visible; without them, any group left active
            // in the scene would show alongside group 1.
            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);
            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);
            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);
            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 2)
        {
            // Each later branch differs only in which group of four it turns on, with off calls
            // for the groups before and after it.
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);

            rim2_a.SetActive(true);
            rim2_b.SetActive(true);
            rim2_c.SetActive(true);
            rim2_d.SetActive(true);

            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);
            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);
            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 3)
        {
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);
            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);

            rim3_a.SetActive(true);
            rim3_b.SetActive(true);
            rim3_c.SetActive(true);
            rim3_d.SetActive(true);

            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);
            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 4)
        {
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);
            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);
            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);

            rim4_a.SetActive(true);
            rim4_b.SetActive(true);
            rim4_c.SetActive(true);
            rim4_d.SetActive(true);

            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 5)
        {
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);
            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);
            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);
            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);

            rim5_a.SetActive(true);
            rim5_b.SetActive(true);
            rim5_c.SetActive(true);
            rim5_d.SetActive(true);
        }
    }


    /// <summary>
    /// Replaces the restored value with the handler's rimSel and applies it again. GameObject.Find
    /// returns null if no active object is named UpgradeHandler, and GetComponent returns null if
    /// that object has no UpgradeHandler2. Either way the chained read throws before rimSelected or
    /// any part changes, so the Awake result stays.
    /// </summary>
    public void Start()
    {
        //Copy past this to each new upgradeImplementor, except change the second script that
        //rimSelected is linked to to UpgradeHandler#
        rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler2>().rimSel;
        // Example: Awake restored 3 but rimSel is 5, so this chain turns group 5 on and groups 1
        // to 4 off, and Update stores 5 on the next frame. A rimSel outside 1 to 5 changes no part
        // here but still replaces rimSelected and gets stored.
        if (rimSelected == 1)
        {
            rim1_a.SetActive(true);
            rim1_b.SetActive(true);
            rim1_c.SetActive(true);
            rim1_d.SetActive(true);

            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);
            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);
            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);
            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 2)
        {
            // This chain makes the same twenty calls per value as the Awake chain, so adding a
            // group or renaming a part means changing both.
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);

            rim2_a.SetActive(true);
            rim2_b.SetActive(true);
            rim2_c.SetActive(true);
            rim2_d.SetActive(true);

            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);
            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);
            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 3)
        {
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);
            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);

            rim3_a.SetActive(true);
            rim3_b.SetActive(true);
            rim3_c.SetActive(true);
            rim3_d.SetActive(true);

            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);
            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 4)
        {
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);
            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);
            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);

            rim4_a.SetActive(true);
            rim4_b.SetActive(true);
            rim4_c.SetActive(true);
            rim4_d.SetActive(true);

            rim5_a.SetActive(false);
            rim5_b.SetActive(false);
            rim5_c.SetActive(false);
            rim5_d.SetActive(false);
        }
        else if (rimSelected == 5)
        {
            rim1_a.SetActive(false);
            rim1_b.SetActive(false);
            rim1_c.SetActive(false);
            rim1_d.SetActive(false);
            rim2_a.SetActive(false);
            rim2_b.SetActive(false);
            rim2_c.SetActive(false);
            rim2_d.SetActive(false);
            rim3_a.SetActive(false);
            rim3_b.SetActive(false);
            rim3_c.SetActive(false);
            rim3_d.SetActive(false);
            rim4_a.SetActive(false);
            rim4_b.SetActive(false);
            rim4_c.SetActive(false);
            rim4_d.SetActive(false);

            rim5_a.SetActive(true);
            rim5_b.SetActive(true);
            rim5_c.SetActive(true);
            rim5_d.SetActive(true);
        }
    }


    /// <summary>
    /// Runs every frame while the component is enabled and writes rimSelected under rimSelected2,
    /// the key Awake reads, so the last value here is what the next load restores. Start reads
    /// rimSel only once, so a later change to the handler's field is stored only if something also
    /// changes this public field. PlayerPrefs keeps the value in memory until a normal quit or
    /// PlayerPrefs.Save writes it to disk.
    /// </summary>
    public void Update () {
        //Copy past this to each new upgradeImplementor, and set it to the rim setting for that upgradeHandler
        PlayerPrefs.SetInt("rimSelected2", rimSelected);
	}
}
