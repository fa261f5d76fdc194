/*
 * Toggles p1 within a group of twelve panels. The counter starts at 2, so the first HideShow call
 * makes it odd and shows p1, and the next call makes it even and hides p1. Every call hides the
 * other eleven panels.
 */
using UnityEngine;

public class Panel1 : MonoBehaviour {

	public GameObject p1,p2,p3,p4,p5,p6,p7,p8,p9,p10,p11,p12;
	private int p1c = 2;

	public void HideShow(){
		// The counter belongs to this component alone. If p1 is shown (count 3) and another
		// panel's script then hides it, the next call here makes the count 4 and hides everything,
		// so a second call is needed to show p1.
		p1c++;
		if (p1c % 2 == 0){
			p1.gameObject.SetActive(false);
			p2.gameObject.SetActive(false);
			p3.gameObject.SetActive(false);
			p4.gameObject.SetActive(false);
			p5.gameObject.SetActive(false);
			p6.gameObject.SetActive(false);				
			p7.gameObject.SetActive(false);
			p8.gameObject.SetActive(false);				
			p9.gameObject.SetActive(false);				
			p10.gameObject.SetActive(false);				
			p11.gameObject.SetActive(false);				
			p12.gameObject.SetActive(false);
		}
		else {
			p1.gameObject.SetActive(true);
			p2.gameObject.SetActive(false);
			p3.gameObject.SetActive(false);
			p4.gameObject.SetActive(false);
			p5.gameObject.SetActive(false);
			p6.gameObject.SetActive(false);				
			p7.gameObject.SetActive(false);
			p8.gameObject.SetActive(false);				
			p9.gameObject.SetActive(false);				
			p10.gameObject.SetActive(false);				
			p11.gameObject.SetActive(false);				
			p12.gameObject.SetActive(false);
		}
	}
}
