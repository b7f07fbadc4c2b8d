/*
 * Tracks health and mirrors it as the x-scale of the healthbar object, and each decreasehealth
 * call costs 30 points.
 */
using UnityEngine; 
 
public class HealthBar : MonoBehaviour {
 
	public float CurHealth;
	public float MaxHealth=100;
   public GameObject healthbar;
 
	// Use this for initialization
	void Start () {
		CurHealth= MaxHealth;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void decreasehealth(){
		CurHealth -=30;
		// Starting from 100, one call leaves 70, which gives a ratio of 0.7. The fourth call
		// reaches −20, a ratio of −0.2, and loads EndGameScene.
		float calcHealth = CurHealth/MaxHealth;
		SetHealth(calcHealth);
		
		if(calcHealth <=0)
		{
			Application.LoadLevel ("EndGameScene");
		}
	}
	
	public void SetHealth(float Myhealth)
	{
		healthbar.transform.localScale = new Vector3(Myhealth, healthbar.transform.localScale.y, healthbar.transform.localScale.z);
	}
}
