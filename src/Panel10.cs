/*
 * Toggles p10 within a group of twelve panels. Start hides p10 first. Each HideShow call then
 * raises a counter that starts at 2, showing p10 when the counter is odd and hiding it when it is
 * even. Every call hides the other eleven panels.
 */
using UnityEngine;

public class Panel10 : MonoBehaviour {

	public GameObject p1,p2,p3,p4,p5,p6,p7,p8,p9,p10,p11,p12;
	private int p10c = 2;

	void Start() {
		p10.gameObject.SetActive (false);
	}

	public void HideShow(){
		// The parity is kept only here. After another script hides p10 while the count is odd, the
		// next call makes it even, so it hides p10 again rather than showing it.
		p10c++;
		if (p10c % 2 == 0){
			p10.gameObject.SetActive(false);
			p1.gameObject.SetActive(false);
			p2.gameObject.SetActive(false);
			p3.gameObject.SetActive(false);
			p4.gameObject.SetActive(false);
			p5.gameObject.SetActive(false);
			p6.gameObject.SetActive(false);				
			p7.gameObject.SetActive(false);
			p8.gameObject.SetActive(false);				
			p9.gameObject.SetActive(false);				
			p11.gameObject.SetActive(false);				
			p12.gameObject.SetActive(false);
		}
		else {
			p10.gameObject.SetActive(true);
			p1.gameObject.SetActive(false);
			p2.gameObject.SetActive(false);
			p3.gameObject.SetActive(false);
			p4.gameObject.SetActive(false);
			p5.gameObject.SetActive(false);
			p6.gameObject.SetActive(false);				
			p7.gameObject.SetActive(false);
			p8.gameObject.SetActive(false);				
			p9.gameObject.SetActive(false);				
			p11.gameObject.SetActive(false);				
			p12.gameObject.SetActive(false);
		}
	}
}
