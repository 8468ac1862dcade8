/*
 * Builds a scene for newBlackJack, runs it frame by frame and reports it as text. The constructor
 * empties the previous scene and the script's statics, then places each object the script's fields
 * need at a fixed world point. Those places decide the rest: PlayerLoop updates only live objects,
 * the raycast takes the box with the smallest z in front of the camera, and Tablo lists only what
 * is on screen with z below 0.5. Komut turns a tag into a press and a release at that object's
 * screen point, waits 240 frames and returns Tablo's text, so the caller sees the table after the
 * animations have finished.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The engine's part for the table: builds the scene that newBlackJack's fields point at, as blank
/// placeholders (names, tags, places, collider boxes), runs its frames and turns a typed control
/// tag into a tap at that control's place on the screen.
/// </summary>
public class Sahne {
	public newBlackJack oyun;
	static readonly string[] degerler={"K","A","2","3","4","5","6","7","8","9","10","J","Q"};
	static readonly string[] renkler={"♠","♥","♦","♣"};

	public Sahne(int? tohum=null) {
		// A new scene starts with the script's statics as they are when the program loads: dagit
		// set, the rest zero. (The runtime runs a type initializer once only.)
		PlayerLoop.Clear();
		foreach(var alan in typeof(newBlackJack).GetFields(BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic)){
			alan.SetValue(null,null);
		}
		newBlackJack.dagit=true;
		if(tohum!=null){
			// Without a seed the generator keeps its unseeded state, so shuffles differ from run
			// to run.
			UnityEngine.Random.InitState(tohum.Value);
		}
		// The script's object is the first added, so it comes first in every scene-order search.
		// balckjackyazi later gets the same name but is a different object.
		oyun=Nesne("BlackJack",0,0,0).AddComponent<newBlackJack>();
		// This is the only Camera, so Camera.main finds it. At 100 pixels a unit (800 / (2 × 4))
		// on a 450 × 800 screen it shows x from -2.35 to 2.15 and y from -4 to 4.
		oyun.KameraAyar=Nesne("KameraAyar",-0.1f,0,-7.51f);
		oyun.KameraAyar.AddComponent<Camera>();
		oyun.ses=oyun.gameObject.AddComponent<AudioSource>();
		oyun.para=new AudioClip{name="para"};
		oyun.kartses=new AudioClip{name="kartses"};
		oyun.deste=Enumerable.Repeat(-1,52).ToArray();
		oyun.deste2=Enumerable.Repeat(-1,52).ToArray();
		oyun.Olusan=new GameObject[52];
		oyun.olusan_masazemin=new GameObject[1];
		oyun.bonuszamankontrol=75;
		oyun.masazemin_desen=new GameObject[8];
		oyun.arka_secim=new GameObject[8];
		// The pattern prefabs stay out of the scene. Their masa tag and 20 × 20 box are copied to
		// each Instantiate clone, and Komut and Tablo skip that tag.
		for(int i=0;i<8;i++){
			oyun.masazemin_desen[i]=Prefab("zemin "+(i+1));
			oyun.masazemin_desen[i].tag="masa";
			oyun.masazemin_desen[i].AddComponent<BoxCollider>().size=new Vector3(20,20,0);
			// The choices sit four to a row. For i=5, x is 2.3 + 0.9 × 1 = 3.2 and y is 1 − 1 = 0.
			// a1 falls at screen x 225 + 2.4 × 100 = 465, past the 450 edge, until the camera
			// moves.
			oyun.arka_secim[i]=Kontrol("a"+(i+1),2.3f+0.9f*(i%4),1-(i/4),-1);
		}
		// The marker starts at a1's x and y. The tests compare its x with the chosen choice's x.
		oyun.arka_secim_arka=Nesne("arka_secim_arka",2.3f,1,-0.5f);
		oyun.deger=new GameObject[52];
		for(int v=0;v<52;v++){
			// (v+1)%13 picks the rank and v/13 the suit: v=0 gives A♠, v=9 gives 10♠, v=12 gives
			// K♠ and v=13 gives A♥. Kartlar prints this face text for each dealt clone.
			oyun.deger[v]=Prefab(degerler[(v+1)%13]+renkler[v/13]);
			oyun.deger[v].AddComponent<KartHareket>();
		}
		// The face-down card; Kartlar shows its text ▒▒ for a hidden card.
		oyun.PrefArka=Prefab("▒▒");
		oyun.PrefArka.AddComponent<KartHareket>();
		oyun.MausePref=GameObject.CreatePrefab("MausePref");
		oyun.BaslangicTrigerArka=Nesne("BaslangicTrigerArka",1.3f,2.9f,-0.5f);

		oyun.kasatextdil=Yazi("kasatextdil",-1.9f,3.6f);
		oyun.kasatext=Yazi("kasatext",-1.2f,3.6f);
		oyun.bahistext=Yazi("bahistext",0.4f,3.6f);
		oyun.bahistext.text="0";
		oyun.kameramenu=Kontrol("ayarlar",1.3f,3.6f,0);
		oyun.puantext2=Yazi("puantext2",-1.9f,2);
		oyun.puantext1=Yazi("puantext1",-1.9f,0);
		// The split score's object sits at z 3, but Tablo reads puantext3 wherever it is.
		oyun.puan3Gameobje=Nesne("puan3",-1.9f,-1.73f,3);
		oyun.puantext3=oyun.puan3Gameobje.AddComponent<TextMesh>();

		// The controls at z -1 start shown and in front. The ones at z 3 count as hidden in Tablo.
		oyun.dagitButon=Kontrol("dagit",-1.7f,-2.6f,-1);
		oyun.dagittext=oyun.dagitButon.AddComponent<TextMesh>();
		// A wider untagged box at dagit's place. Because the raycast takes the smallest z, this
		// box catches the tap whenever dagit lies behind z 1.5. Komut and Tablo never name it.
		oyun.Dagitengel=Nesne("Dagitengel",-1.7f,-2.6f,1.5f);
		oyun.Dagitengel.AddComponent<BoxCollider>().size=new Vector3(1,0.6f,0);
		oyun.kartcek=Kontrol("kartcek",-0.6f,-2.6f,3);
		oyun.kartcektext=oyun.kartcek.AddComponent<TextMesh>();
		oyun.Dur_Button=Kontrol("dur",0.5f,-2.6f,3);
		oyun.durtext=oyun.Dur_Button.AddComponent<TextMesh>();
		oyun.Bol=Kontrol("bol",-0.6f,-3.1f,3);
		oyun.boltext=oyun.Bol.AddComponent<TextMesh>();
		oyun.Bol_Gec=Kontrol("gec",0.5f,-3.1f,3);
		oyun.bolgectext=oyun.Bol_Gec.AddComponent<TextMesh>();
		oyun.sigorta=Kontrol("sigortala",1.3f,-2.6f,3);
		oyun.sigortatext=oyun.sigorta.AddComponent<TextMesh>();
		oyun.Sigorta_Gec=Kontrol("gecsigorta",1.3f,-3.1f,3);
		oyun.sigortagectext=oyun.Sigorta_Gec.AddComponent<TextMesh>();
		// The chips are found only by their tags and are spaced 0.55 apart from x -2.0, so sil,
		// the seventh, lands at x 1.3.
		string[] pullar={"5","10","50","100","1k","10k","sil"};
		for(int i=0;i<pullar.Length;i++){
			Kontrol(pullar[i],-2.0f+0.55f*i,-3.65f,-1);
		}

		// The two panels share the middle at z 3 with 3 × 1.2 boxes, so a tap at their centre
		// reaches whichever one is in front.
		oyun.uyari=Kontrol("uyarikapat",0,0,3);
		oyun.uyari.GetComponent<BoxCollider>().size=new Vector3(3,1.2f,0);
		oyun.uyaritext=Yazi("uyaritext",0,0);
		oyun.uyariikitext=Yazi("uyariikitext",0,-1);
		oyun.uyarireklam=Kontrol("ad_reklam",0,0,3);
		oyun.uyarireklam.GetComponent<BoxCollider>().size=new Vector3(3,1.2f,0);
		oyun.reklemtext=Yazi("reklemtext",0,0);
		oyun.bonus=Nesne("bonus",0,0,5);
		oyun.bonuskasatext=Yazi("bonuskasatext",0,0.3f);
		oyun.bonustutar=Yazi("bonustutar",0,-0.3f);
		// Each hand's win and loss panels share one place; Tablo lists whichever has z below 0.5.
		oyun.Yesil_Durum=Nesne("Yesil_Durum",1.5f,0.5f,3);
		oyun.kazantext=oyun.Yesil_Durum.AddComponent<TextMesh>();
		oyun.Kirmizi_Durum=Nesne("Kirmizi_Durum",1.5f,0.5f,3);
		oyun.kayiptext=oyun.Kirmizi_Durum.AddComponent<TextMesh>();
		oyun.Yesil_Durum1=Nesne("Yesil_Durum1",1.5f,-1.3f,3);
		oyun.kazantext1=oyun.Yesil_Durum1.AddComponent<TextMesh>();
		oyun.Kirmizi_Durum1=Nesne("Kirmizi_Durum1",1.5f,-1.3f,3);
		oyun.kayiptext1=oyun.Kirmizi_Durum1.AddComponent<TextMesh>();
		// The banners carry no text; Tablo prints their names as the panel text.
		oyun.balckjackyazi=Nesne("BlackJack",0,1,3);
		oyun.balckjackmasa=Nesne("BlackJack (masa)",0,2.6f,3);
		oyun.balckjackcift=Nesne("BlackJack (alt)",0,-1.2f,3);

		// At x 5.2 (and sesac at y 10) these lie outside the camera's view as first placed.
		oyun.kameramenugeri=Kontrol("ayargeri",5.2f,-3.4f,1);
		oyun.seskapa=Kontrol("ses_kapa",4.3f,2.5f,-1.8f);
		oyun.sesac=Kontrol("ses_ac",0,10,0);
		oyun.tr=Kontrol("tr",2.6f,-2,-1);
		oyun.en=Kontrol("en",3.6f,-2,-1);
		// The frame starts at tr's x. Tablo names the language en only while the frame's x equals
		// en's x.
		oyun.cerceve=Nesne("cerceve",2.6f,-2,-0.5f);
	}

	/// <summary>
	/// A GameObject joins the scene in its constructor, so every object built here is live and can
	/// be found.
	/// </summary>
	static GameObject Nesne(string ad,float x,float y,float z) {
		var nesne=new GameObject(ad);
		nesne.transform.position=new Vector3(x,y,z);
		return nesne;
	}

	static GameObject Kontrol(string etiket,float x,float y,float z) {
		var kontrol=Nesne(etiket,x,y,z);
		kontrol.tag=etiket;
		kontrol.AddComponent<BoxCollider>().size=new Vector3(0.5f,0.5f,0);
		return kontrol;
	}

	static TextMesh Yazi(string ad,float x,float y) {
		return Nesne(ad,x,y,-1).AddComponent<TextMesh>();
	}

	/// <summary>A blank placeholder asset that shows its name (a card's face, a table's number).</summary>
	static GameObject Prefab(string yuz) {
		// The TextMesh holding the name is copied into each clone, which is how card faces and
		// table numbers become readable.
		var prefab=GameObject.CreatePrefab(yuz);
		prefab.AddComponent<TextMesh>().text=yuz;
		return prefab;
	}

	/// <summary>About four seconds of frames: cards land, counts finish, panels time out.</summary>
	public void Bekle(int kare=240) {
		// 240 frames at 1/60 s each make 4 seconds. A card's slide in KartHareket takes 12 frames.
		for(int i=0;i<kare;i++){
			PlayerLoop.RunFrame();
		}
	}

	static bool Gorunur(Vector3 nokta) {
		// The bounds are inclusive: 0 to 450 across and 0 to 800 up.
		return nokta.x>=0 && nokta.x<=Screen.width && nokta.y>=0 && nokta.y<=Screen.height;
	}

	static bool Gosterilen(GameObject nesne) {
		// An object parked at z 0.5 or more counts as hidden even inside the view.
		return nesne.transform.position.z<0.5f && Gorunur(Camera.main.WorldToScreenPoint(nesne.transform.position));
	}

	/// <summary>
	/// Taps the control with this tag at its place on the screen: pressed in one frame, released
	/// in the next, then waits. What it taps is what the raycast hits there, as on the phone.
	/// </summary>
	public string Komut(string etiket) {
		// This takes the first live box in scene order that has the tag. masa and Untagged are
		// refused, so they answer "unknown control".
		var kontrol=UnityEngine.Object.FindObjectsOfType<BoxCollider>().FirstOrDefault(k => k.tag==etiket && etiket!="masa" && etiket!="Untagged");
		if(kontrol==null){
			return "unknown control: "+etiket;
		}
		var nokta=Camera.main.WorldToScreenPoint(kontrol.transform.position);
		// An off-screen control is refused before any frame runs, so the scene does not change.
		if(!Gorunur(nokta)){
			return etiket+" is not on the screen";
		}
		// RunFrame clears the touches after its Update pass. The Began touch is therefore seen in
		// one frame and the Ended touch alone in the next.
		var dokunus=new Touch{phase=TouchPhase.Began,position=new Vector2(nokta.x,nokta.y)};
		Input.AddTouch(dokunus);
		PlayerLoop.RunFrame();
		dokunus.phase=TouchPhase.Ended;
		Input.AddTouch(dokunus);
		PlayerLoop.RunFrame();
		Bekle();
		return Tablo();
	}

	static string Metin(TextMesh yazi) {
		// Panel texts can hold line breaks; replacing them with spaces keeps each panel on the
		// panels line.
		return yazi.text.Replace('\n',' ');
	}

	string Kartlar(float ust,float alt) {
		// Cards are sorted into rows by their current y, with the upper bound inclusive and the
		// lower exclusive. Dealer cards land at y 2, player cards at y 0, and anything below -1
		// counts as split. Cards are ordered by x, so a row reads left to right.
		return string.Join(" ",UnityEngine.Object.FindObjectsOfType<KartHareket>().Where(k => k.transform.position.y<=ust && k.transform.position.y>alt)
			.OrderBy(k => k.transform.position.x).Select(k => k.gameObject.GetComponent<TextMesh>().text));
	}

	/// <summary>What the player sees now.</summary>
	public string Tablo() {
		// Each panel pairs the object that decides whether it is shown with the text to print. The
		// second hand's panels are prefixed "alt:".
		var paneller=new (GameObject nesne,string metin)[]{
			(oyun.uyari,Metin(oyun.uyaritext)),(oyun.uyarireklam,Metin(oyun.reklemtext)),(oyun.bonus,Metin(oyun.bonuskasatext)+" "+oyun.bonustutar.text),
			(oyun.Yesil_Durum,oyun.kazantext.text),(oyun.Kirmizi_Durum,oyun.kayiptext.text),(oyun.Yesil_Durum1,"alt: "+oyun.kazantext1.text),(oyun.Kirmizi_Durum1,"alt: "+oyun.kayiptext1.text),
			(oyun.balckjackyazi,oyun.balckjackyazi.name),(oyun.balckjackmasa,oyun.balckjackmasa.name),(oyun.balckjackcift,oyun.balckjackcift.name)};
		// Each shown tagged box is listed in scene order, with its TextMesh text in brackets when
		// it has one. The chips and the settings choices have none.
		var kontroller=UnityEngine.Object.FindObjectsOfType<BoxCollider>().Where(k => k.tag!="masa" && k.tag!="Untagged" && Gosterilen(k.gameObject))
			.Select(k => k.gameObject.GetComponent<TextMesh>()==null ? k.tag : k.tag+" ("+k.gameObject.GetComponent<TextMesh>().text+")");
		string tablo=oyun.kasatextdil.text+" "+oyun.kasatext.text+"   bet "+oyun.bahistext.text+"\n"
			+"dealer "+oyun.puantext2.text+": "+Kartlar(10,1)+"\n"
			+"player "+oyun.puantext1.text+": "+Kartlar(1,-1)+"\n"
			+"split "+oyun.puantext3.text+": "+Kartlar(-1,-10)+"\n"
			+"controls: "+string.Join(" · ",kontroller)+"\n"
			+"panels: "+string.Join(" | ",paneller.Where(p => Gosterilen(p.nesne)).Select(p => p.metin));
		// The settings line appears only while the camera sits right of x 1.8.
		if(oyun.KameraAyar.transform.position.x>1.8f){
			// Sound counts as on while seskapa is shown.
			tablo+="\nsettings: table "+oyun.olusan_masazemin[0].GetComponent<TextMesh>().text+", sound "+(Gosterilen(oyun.seskapa) ? "on" : "off")
				+", language "+(oyun.cerceve.transform.position.x==oyun.en.transform.position.x ? "en" : "tr");
		}
		return tablo;
	}
}
