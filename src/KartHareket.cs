using UnityEngine;

/// <summary>
/// Sits on every card prefab (deger and PrefArka). A new card takes the row whose flag newBlackJack
/// set before creating it: the player's row at bitisNoktasi when OyuncuKartKontrol is set, else the
/// dealer's row at bitisNoktasimasa. It slides there from the deck over a few frames, in front of the
/// cards before it by zkoordinart. On arrival it moves its row's end on by 0.4 and clears its flag,
/// and from then on newBlackJack alone moves it (split and hand swap).
/// </summary>
public class KartHareket : MonoBehaviour {
	private bool oyuncu;
	private bool yerinde=false;
	private int adim=0;
	private Vector3 baslangic;
	private Vector3 hedef;

	void Start() {
		oyuncu=newBlackJack.OyuncuKartKontrol;
		baslangic=transform.position;
		if(oyuncu){
			hedef=new Vector3(newBlackJack.bitisNoktasi,0,-newBlackJack.zkoordinart);
		}else{
			hedef=new Vector3(newBlackJack.bitisNoktasimasa,2f,-newBlackJack.zkoordinart);
		}
	}

	void Update() {
		if(yerinde){
			return;
		}
		adim++;
		transform.position=new Vector3(Mathf.Lerp(baslangic.x,hedef.x,adim/12f),Mathf.Lerp(baslangic.y,hedef.y,adim/12f),hedef.z);
		if(adim>=12){
			yerinde=true;
			newBlackJack.zkoordinart+=0.01f;
			if(oyuncu){
				newBlackJack.bitisNoktasi+=0.4f;
				newBlackJack.OyuncuKartKontrol=false;
			}else{
				newBlackJack.bitisNoktasimasa+=0.4f;
				newBlackJack.MasaKartKontrol=false;
			}
		}
	}
}
