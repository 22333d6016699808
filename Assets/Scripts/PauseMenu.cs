using UnityEngine;

/// <summary>
/// Carried by the Money object beside PlayerMoney; b325iSale sets isPaused when the money is short.
/// </summary>
public class PauseMenu : MonoBehaviour
{
    public bool isPaused;
}
