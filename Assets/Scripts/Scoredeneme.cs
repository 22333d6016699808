/*
 * Builds a drift score from the rear right wheel's sideways slip while the car is fast, and shows
 * its whole part as text every frame.
 */
using UnityEngine;
using UnityEngine.UI;



public class Scoredeneme: MonoBehaviour
{
    public GameObject vehicle;
    private float toplamdriftpuani;
    private float puanCarpani;
    public int score;
    public Text scoreText;
    private void Start()
    {
        toplamdriftpuani = 0;
        puanCarpani = 1.5f;
    }

    private void Update()
    {
        WheelHit _wheelHit;
        vehicle.GetComponent<RCCCarControllerV2>().RearRightWheelCollider.GetGroundHit(out _wheelHit);
        float currentSlide = Mathf.Abs(_wheelHit.sidewaysSlip);
     

        if (currentSlide > 0.25f && vehicle.GetComponent<RCCCarControllerV2>().speed >= 40.0f) 
        {
            // Drifting adds 1.5 * 1.5 = 2.25 per second, so two seconds of drift gives 4.5 and a
            // displayed score of 4.
            toplamdriftpuani += puanCarpani * 1.5f *Time.deltaTime;
        }
        
        score = Mathf.FloorToInt(toplamdriftpuani);
        scoreText.text = "Drift : " + score.ToString() + " m";
    }
}
