/*
 * Runs a complete single-player blackjack table from one MonoBehaviour. Start restores the
 * language, sound, table floor and balance from PlayerPrefs, and Update drives everything else on
 * each frame. Update fills two random deck orders, then deals cards in steps gated by flags: each
 * step waits until the card objects it created clear the static in-flight flags. It offers split
 * and insurance, lets the dealer draw, and settles the hand into a balance that counts up or down
 * over several frames. Touches are raycast against tagged colliders, and oyunsira carries each
 * round through states 0 to 4.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;

/// <summary>
/// Game state is held in public and static fields. Controls are shown by moving them to z -1 and
/// hidden by moving them to z 2 or 3, with the table floor at z 0.5.
/// </summary>
public class newBlackJack : MonoBehaviour {
	private Ray ray;
	private static RaycastHit hit;
	/// <summary>
	/// -1 sets every bit of the mask, so the touch raycasts test all layers.
	/// </summary>
	private LayerMask mask = -1;
	public static bool dagit=true;
	public int rasgeleUretilenSayi;
	/// <summary>
	/// Deal order for the current round, mapping deck position to card number, with -1 marking an
	/// empty slot. destekar fills it with distinct values 0..51, and deste2 overwrites it when a
	/// round ends. It needs at least 52 entries, because destekar reads deste[51].
	/// </summary>
	public int[] deste ;
	/// <summary>
	/// Next round's order. ikincidagitim adds one distinct value per frame while oyunsira is 0 or
	/// 1; the values index deger. It is copied into deste when the dealer stops and then reset to
	/// -1. The copy loop runs over deste.Length, so deste2 must be at least that long.
	/// </summary>
	public int[] deste2 ;
	/// <summary>
	/// True while insurance may still be offered this round. A hit or a non-ace up card clears it,
	/// and sifirla sets it again.
	/// </summary>
	public bool MasaSigorta=true;
	public GameObject[] masazemin_desen;
	/// <summary>
	/// Slot 0 holds the single floor instance on screen. Each floor choice destroys it and
	/// instantiates the new one in its place.
	/// </summary>
	public GameObject[] olusan_masazemin;
	public GameObject[] pul;
	public GameObject[] olusan_pul;
	public bool pulhareketkontrolbes;
	public GameObject show;
	/// <summary>
	/// Card prefabs indexed by card number. Number n scores by (n+1)%13, as hesapla describes.
	/// </summary>
	public GameObject[] deger;
	public GameObject olustur;
	/// <summary>
	/// Card objects on the table, indexed by the deck position they were dealt from. Slot 3 holds
	/// the dealer's face-down prefab until the dealer starts playing.
	/// </summary>
	public GameObject[] Olusan;
	public GameObject BaslangicTrigerArka;
	/// <summary>
	/// Next deck position to deal. KartYarat reads it without moving it, and each scoring method
	/// reads it and then advances it. KartYarat must therefore run before the matching score call,
	/// so that the object and the score refer to the same card.
	/// </summary>
	public static int KartSiraNo=0;
	/// <summary>
	/// OyuncuKontrol and MasaKontrol pass the opening deal turn between player and dealer.
	/// OyuncuKartKontrol and MasaKartKontrol are set whenever a card object is created. Every deal
	/// step, hit, stand and dealer draw waits until both read false again, and within this class
	/// only sifirla clears them.
	/// </summary>
	public static bool OyuncuKontrol=false;
	public static bool OyuncuKartKontrol=false;
	public static bool MasaKontrol=false;
	public static bool MasaKartKontrol=false;
	public static float bitisNoktasi=0;
	public static float bitisNoktasimasa=0;
	public static float zkoordinart=0;
	/// <summary>
	/// True while a pair split is on offer or being played. Many checks in Update use it to tell a
	/// split round from a plain one.
	/// </summary>
	public bool ciftkontrol=false;
	public GameObject PrefArka;
	public GameObject Bol;
	public GameObject sigorta;
	/// <summary>
	/// Selects which totals a hit scores into: 0 or 1 means the first hand (1 once split), and 2
	/// means the split hand.
	/// </summary>
	public int ayir=0;
	public int Kart=0;
	/// <summary>
	/// One-shot permit for KartYarat. It is set just before each call and cleared by the call, so
	/// each set produces exactly one card.
	/// </summary>
	public static bool DagitKonrol=false;
	/// <summary>
	/// Running totals for the player's first hand, as described on hesapla. The split hand and the
	/// dealer keep the same pair of totals below.
	/// </summary>
	public int OyuncuAsDeger=0;
	public int OyuncuAssizDeger=0;
	public int MasaAsDeger=0;
	public int MasaAssizDeger=0;
	/// <summary>
	/// Best totals of the first hand, the split hand and the dealer. OyuncuCift stays 0 in a round
	/// without a split, and settlement chooses its branch on that. Settlement zeroes all three.
	/// </summary>
	public int Oyuncu=0;
	public int OyuncuCift=0;
	public int masa=0;
	public int OyuncuCiftAsDeger=0;
	public int OyuncuCiftAssizDeger=0;
	/// <summary>
	/// When true, Update draws one more dealer card as soon as no card is in flight. At oyunsira 3
	/// it is set again for as long as the dealer must keep drawing. sifirla does nothing while it
	/// is true.
	/// </summary>
	public static bool MasaOtomatik=false;
	/// <summary>
	/// Stays 0 until play moves past the first hand of a split. A stand at 0 switches to the split
	/// hand, and a stand at 1 or more starts the dealer. It is set to 1 when the split is declined
	/// or cannot be afforded.
	/// </summary>
	public int ciftkontroldur=0;
	/// <summary>
	/// Asks the dealer step to destroy the face-down card before it draws.
	/// </summary>
	public bool tersiyoket=false;
	/// <summary>
	/// Keeps a bust from starting the dealer more than once per round.
	/// </summary>
	public bool masaotooyunkay=false;
	/// <summary>
	/// Lets the pair test run once after the opening deal.
	/// </summary>
	public bool ciftkonKontrol=true;
	/// <summary>
	/// Gates all round logic in Update. It is set when a deal starts.
	/// </summary>
	public bool oyunstart=false;
	/// <summary>
	/// Balance shown in kasatext. Bets leave it gradually through kasaazalt, and it is saved as
	/// kasa+bahis so that a stake still on the table is not lost between sessions.
	/// </summary>
	public int kasa=0;
	/// <summary>
	/// Stake on the table. It stays after a win or a push and becomes the next round's stake; only
	/// a loss clears it.
	/// </summary>
	public int bahis=0;
	public GameObject dagitButon;
	public GameObject kartcek;
	public static bool yoket=false;
	public TextMesh kasatext;
	public TextMesh bahistext;
	/// <summary>
	/// Round state: 0 is idle or settled, 1 is dealing and the player's turn, 2 means the player is
	/// done and the dealer must reveal, 3 means the dealer is drawing, and 4 means settling.
	/// </summary>
	public int oyunsira=0;
	/// <summary>
	/// Set by a deal tap. The round starts on the first frame that finds oyunsira at 0 and no card
	/// in flight, and Yoket clears it.
	/// </summary>
	public bool dagitikinci=false;
	public GameObject[] puan;
	/// <summary>
	/// Time since the last count step. With a threshold of 0.00001, any frame with a positive
	/// deltaTime takes a step.
	/// </summary>
	public float kasazaman=0;
	/// <summary>
	/// kasazamankontrol gates the count-up steps and kasazamankontrolazalt the count-down steps.
	/// Update calls the counters only while arttir or azalt is set.
	/// </summary>
	public bool kasazamankontrol=false;
	public bool kasazamankontrolazalt=false;
	public bool azalt=false;
	public bool arttir=false;
	/// <summary>
	/// Amount still waiting to be counted into kasa. Payouts, insurance returns and bet refunds add
	/// to it.
	/// </summary>
	public int BahisDeger;
	/// <summary>
	/// Amount still waiting to be counted out of kasa. Chip bets, split stakes and insurance add to
	/// it.
	/// </summary>
	public int BahisDegerAzalt;
	/// <summary>
	/// Asks Update to run the insurance check. It is cleared when the offer is answered or when
	/// kasa cannot cover half the stake.
	/// </summary>
	public bool sigortakontrol=false;
	/// <summary>
	/// Insurance stake, half of bahis in integer math.
	/// </summary>
	public int bahissigorta;
	/// <summary>
	/// puan1 shows the hand being played, puan2 the dealer, and puan3 the first hand once play
	/// moves to the split hand.
	/// </summary>
	public int puan1;
	public int puan2;
	public int puan3;
	public TextMesh puantext1;
	public TextMesh puantext2;
	public TextMesh puantext3;
	public GameObject puan3Gameobje;
	/// <summary>
	/// Sum of the chips tapped since the last finished count-down. Chip taps check it against kasa.
	/// </summary>
	public int bahisbuton=0;
	public int puanciftkontrol=0;
	/// <summary>
	/// Next deck position to slide down to the lower row after a switch to the split hand. It
	/// starts at 4, the first position after the opening four cards.
	/// </summary>
	public int kartkaydirkontol=4;
	/// <summary>
	/// x of the last slid card. It grows by 0.3 for each card slid.
	/// </summary>
	public float kartkaydir;
	public bool kartboldurkontrol=false;
	/// <summary>
	/// Set once insurance has been bought. Settlement pays on it if the dealer makes 21.
	/// </summary>
	public bool bahissigortali=false;
	/// <summary>
	/// Makes the automatic switch to the split hand after a first-hand bust or 21 fire only once.
	/// </summary>
	public bool oyuncukayipkontrol=false;
	/// <summary>
	/// Set when the first split hand loses. bahis has then already been halved, so the split hand
	/// settles on all that remains.
	/// </summary>
	public bool ciftekayip=false;
	public GameObject uyari;
	public GameObject balckjackyazi;
	public GameObject balckjackmasa;
	public GameObject balckjackcift;
	/// <summary>
	/// While true, chip and clear taps are ignored. A deal with a stake sets it, and the round's
	/// end clears it.
	/// </summary>
	public bool bahisiptal=false;
	public GameObject uyarireklam;
	/// <summary>
	/// True while a cleared bet is being counted back into kasa. It holds off the empty-balance
	/// bonus during that time.
	/// </summary>
	public bool silbuttonkontrol=false;
	public GameObject Dur_Button;
	public GameObject Bol_Gec;
	public GameObject Sigorta_Gec;
	/// <summary>
	/// Tag under the finger when the touch began. It is compared with the tag under the finger on
	/// release.
	/// </summary>
	public string nerdeyim;
	public GameObject menu;
	public bool menuhareketkontrol=false;
	public bool menugerikontrol=false;
	public AudioSource ses;
	public AudioClip para;
	public AudioClip kartses;
	public GameObject sesac;
	public GameObject seskapa;
	public TextMesh dagittext;
	public TextMesh kartcektext;
	public TextMesh durtext;
	public TextMesh boltext;
	public TextMesh bolgectext;
	public TextMesh sigortatext;
	public TextMesh sigortagectext;
	public TextMesh uyaritext;
	public TextMesh uyariikitext;
	public TextMesh reklemtext;
	public TextMesh kasatextdil;
	public GameObject cerceve;
	public GameObject tr;
	public GameObject en;
	public TextMesh sec1;
	public TextMesh sec2;
	public TextMesh sec3;
	public TextMesh sec4;
	public int reklam_gosterim;
	/// <summary>
	/// Counts empty-balance refills since the last video reward. At 0 the 50 refill is granted; at
	/// 1 the video offer is shown instead.
	/// </summary>
	public int kacinci;
	public GameObject bonus;
	private string gameid = "YOUR_UNITY_ADS_GAME_ID";
	private bool Testmode = false;
	/// <summary>
	/// Timer for the bonus panel. It falls by 20 per second while the panel shows and ends at 2, so
	/// a value of 75 keeps the panel up for (75-2)/20 = 3.65 s.
	/// </summary>
	public float bonuszamankontrol;
	public TextMesh bonuskasatext;
	public TextMesh bonustutar;
	/// <summary>
	/// Set when a rewarded video plays to the end. Update turns it into the 200 reward.
	/// </summary>
	public bool videobasarili=false;
	public GameObject Kirmizi_Durum;
	public GameObject Yesil_Durum;
	public GameObject Kirmizi_Durum1;
	public GameObject Yesil_Durum1;
	public GameObject[] olusan_durum;
	public TextMesh kazantext;
	public TextMesh kazantext1;
	public TextMesh kayiptext;
	public TextMesh kayiptext1;
	/// <summary>
	/// Counts settled outcomes since the last interstitial ad.
	/// </summary>
	public int reklamsay;
	public GameObject KameraAyar;
	public GameObject kameramenu;
	public GameObject kameramenugeri;
	/// <summary>
	/// One past the last deck position dealt to the first hand: 4 plus one for each hit. The slide
	/// after a switch moves positions kartkaydirkontol through ciftsay-1.
	/// </summary>
	public int ciftsay=4;
	public GameObject Dagitengel;
	public GameObject[] arka_secim;
	public GameObject arka_secim_arka;
	public GameObject Mause;
	public GameObject MausePref;

	/// <summary>
	/// Shows the rewarded video only when Unity Ads reports it ready; a tap at any other time does
	/// nothing. The outcome arrives in HandleShowResult.
	/// </summary>
	public void ShowRewardedAd()
	{
		if(Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}
	/// <summary>
	/// Only a finished view changes state, by setting videobasarili. Skipped and failed views are
	/// just logged.
	/// </summary>
	private void HandleShowResult(ShowResult result)
	{
		switch(result)
		{
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			videobasarili = true;
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}

	/// <summary>
	/// Restores language, sound, floor and balance. PlayerPrefs.GetInt returns 0 for a missing key,
	/// so a first start gets Turkish text, floor 0 and the 200 first-run balance.
	/// </summary>
	void Start() {		
		// Ads are initialised here, before any IsReady or Show call in ShowRewardedAd or in
		// settlement.
		Advertisement.Initialize (gameid, Testmode);

		// A dil of 3 or more selects English and anything lower selects Turkish. The en and tr
		// taps save 3 and 2.
		if (PlayerPrefs.GetInt ("dil") >= 3) {
			cerceve.transform.position = new Vector3 (en.transform.position.x, en.transform.position.y, en.transform.position.z);
			dagittext.text = "Deal";
			kartcektext.text = "Hit";
			durtext.text = "Stand";
			boltext.text = "Plenty";
			bolgectext.text = "Late";
			sigortatext.text = "Insurance";
			sigortagectext.text = "Late";
			uyaritext.text = "First Bet" + '\n' + "You must deposit";
			uyariikitext.text = "When the game is Kabbaleri" + '\n' + "Betting is reset.";
			reklemtext.text = "200$" + '\n' + "Game money To win" + '\n' + "Watch the video.";
			kasatextdil.text = "Balance :";
			LocalNotification.SendRepeatingNotification (1, 86400000, 86400000, "BlackJack", "Do you have a bet?", new Color32 (0xff, 0x44, 0x44, 0xFF), true, true, true, "app_icon");
		} else {
				cerceve.transform.position = new Vector3 (tr.transform.position.x, tr.transform.position.y, tr.transform.position.z);
			dagittext.text = "Dağıt";
			kartcektext.text = "Kart Çek";
			durtext.text = "Dur";
			boltext.text = "Böl";
			bolgectext.text = "Geç";
			sigortatext.text = "Sigorta";
			sigortagectext.text = "Geç";
			uyaritext.text = "Önce Bahis" + '\n' + "Yatırmalısın";
			uyariikitext.text = "Oyunu Kabbettiğinde" + '\n' + "Yatırdığın Bahis Sıfırlanır.";
			reklemtext.text = "200$" + '\n' + "Oyun parası Kazanmak için" + '\n' + "Videoyu Seyredin.";
			kasatextdil.text = "Kasa :";
			LocalNotification.SendRepeatingNotification(1, 86400000, 86400000, "BlackJack", "Bahse var mısın?", new Color32(0xff, 0x44, 0x44, 0xFF), true, true, true, "app_icon");
		}
		
		// A sound value of 3 means muted: the on icon sits in the visible spot and the off icon is
		// parked at y 10. A value of 2 is the reverse, and sounds play only at 2.
		if (PlayerPrefs.GetInt("sound")==3) {
			sesac.transform.position=new Vector3(4.3f, 2.5f, -1.8f);
			seskapa.transform.position=new Vector3(0,10,0);
		}

		if (PlayerPrefs.GetInt("sound")==2) {
			seskapa.transform.position=new Vector3(4.3f, 2.5f, -1.8f);
			sesac.transform.position=new Vector3(0,10,0);
		}

		// True unless a negative value was saved, because a missing key reads as 0. The else
		// branch then uses prefab 2 but saves floor 0.
		if (PlayerPrefs.GetInt ("zemin") >= 0) {
				if(olusan_masazemin[0]!=null){
				DestroyObject(olusan_masazemin[0].gameObject);
				}
				olusan_masazemin[0]=null;
			olustur=Instantiate(masazemin_desen[PlayerPrefs.GetInt("zemin")]);
			olustur.transform.name="kayitli_zemin";
			olustur.transform.position = new Vector3(0,0,0.5f);
				olusan_masazemin[0]=olustur;
				arka_secim_arka.transform.position = new Vector3(arka_secim[PlayerPrefs.GetInt("zemin")].transform.position.x,
			                                                     arka_secim[PlayerPrefs.GetInt("zemin")].transform.position.y,arka_secim_arka.transform.position.z);
			} else {
		olustur=Instantiate(masazemin_desen[2]);
		olustur.transform.name="ilk_zemin";
		olustur.transform.position = new Vector3(0,0,0.5f);
				olusan_masazemin[0]=olustur;
				PlayerPrefs.SetInt("zemin",0);
				arka_secim_arka.transform.position = new Vector3(arka_secim[PlayerPrefs.GetInt("zemin")].transform.position.x,
				                                                 arka_secim[PlayerPrefs.GetInt("zemin")].transform.position.y,arka_secim_arka.transform.position.z);
			}

		// Defaults sound to on (2) when unset. This runs after the icon placement above, so on a
		// first start both icons keep their scene positions.
		if (PlayerPrefs.GetInt("sound")>=2) {
		}else {
			PlayerPrefs.SetInt("sound", 2);
		}
		// KartSiraNo is static and can outlive this instance, so it is reset for a fresh start.
		KartSiraNo=0;
		// ilk records that an earlier start happened. The first start grants and saves a balance
		// of 200.
		if(PlayerPrefs.GetInt("ilk")>=1){
			kasa=PlayerPrefs.GetInt("kasa");
			kasatext.text=""+kasa;
		}else{
			kasa=200;
			kasatext.text=""+200;
			PlayerPrefs.SetInt("kasa",200);
			PlayerPrefs.SetInt("ilk",1);
		}
	}

	/// <summary>
	/// Eases KameraAyar toward x 3.67, closing a deltaTime*6 share of the gap each frame. Lerp
	/// never lands exactly on the target, so Update stops the move at 3.66.
	/// </summary>
	void menuhareket(){
		KameraAyar.transform.position=new Vector3(Mathf.Lerp(KameraAyar.transform.position.x,3.67f,Time.deltaTime*6),0,-7.51f);
	}
	/// <summary>
	/// Eases KameraAyar back toward x -0.1. Aiming past 0 lets x reach Update's stop test at 0 in
	/// finite time.
	/// </summary>
	void menuhareketgeri(){
		KameraAyar.transform.position=new Vector3(Mathf.Lerp(KameraAyar.transform.position.x,-0.1f,Time.deltaTime*6),0,-7.51f);
	}
	/// <summary>
	/// Counts BahisDegerAzalt out of kasa in steps sized by what remains: 10000 above 10000, 1000
	/// above 1000, 100 above 500, 50 above 100, and 5 at or below 100.
	/// </summary>
	void kasaazalt(int Bahis){
		if(kasazamankontrolazalt==true){
			kasazaman+=Time.deltaTime;
			// The bands are separate ifs, so a step that drops the amount into a lower band also
			// runs that band's step in the same frame. For example, 150 becomes 100 and then 95 in
			// one frame, and then falls by 5 per frame.
			if(kasazaman>=0.00001f){
				if(BahisDegerAzalt>10000){
					kasa-=10000;
					kasatext.text=""+kasa;
					BahisDegerAzalt-=10000;
					kasazaman=0;
				}
				if(BahisDegerAzalt<=10000 && BahisDegerAzalt>1000){
					kasa-=1000;
					kasatext.text=""+kasa;
					BahisDegerAzalt-=1000;
					kasazaman=0;
				}
				if(BahisDegerAzalt<=1000 && BahisDegerAzalt>500){
					kasa-=100;
					kasatext.text=""+kasa;
					BahisDegerAzalt-=100;
					kasazaman=0;
				}
				if(BahisDegerAzalt<=500 && BahisDegerAzalt>100){
					kasa-=50;
					kasatext.text=""+kasa;
					BahisDegerAzalt-=50;
					kasazaman=0;
				}
				if(BahisDegerAzalt<=100){
					kasa-=5;
					kasatext.text=""+kasa;
					BahisDegerAzalt-=5;
					kasazaman=0;
				}
			}
		}
		// This check runs on every call. A finished count clears the flags and zeroes bahisbuton,
		// so chip taps are checked from scratch, and saves kasa+bahis.
		if(BahisDegerAzalt<=0){
			kasazamankontrolazalt=false;
			azalt=false;
			bahisbuton=0;
			BahisDegerAzalt=0;
			PlayerPrefs.SetInt("kasa", kasa+bahis);
		}
	}
	/// <summary>
	/// Mirror of kasaazalt that counts BahisDeger into kasa using the same step bands. Finishing
	/// also clears silbuttonkontrol, which re-enables the empty-balance bonus.
	/// </summary>
	void kasaarttir(int Bahis){
		if(kasazamankontrol==true){
			kasazaman+=Time.deltaTime;
			if(kasazaman>=0.00001f){
				if(BahisDeger>10000){
					kasa+=10000;
					kasatext.text=""+kasa;
					BahisDeger-=10000;
					kasazaman=0;
				}
				if(BahisDeger<=10000 && BahisDeger>1000){
					kasa+=1000;
					kasatext.text=""+kasa;
					BahisDeger-=1000;
					kasazaman=0;
				}
				if(BahisDeger<=1000 && BahisDeger>500){
					kasa+=100;
					kasatext.text=""+kasa;
					BahisDeger-=100;
					kasazaman=0;
				}
				if(BahisDeger<=500 && BahisDeger>100){
					kasa+=50;
					kasatext.text=""+kasa;
					BahisDeger-=50;
					kasazaman=0;
				}
				if(BahisDeger<=100){
					kasa+=5;
					kasatext.text=""+kasa;
					BahisDeger-=5;
					kasazaman=0;
				}
			}
		}
		if(BahisDeger<=0){
			silbuttonkontrol=false;
			kasazamankontrol=false;
			arttir=false;
			bahisbuton=0;
			BahisDeger=0;
			PlayerPrefs.SetInt("kasa", kasa+bahis);
		}
	}
	/// <summary>
	/// Destroys every card object still in Olusan and empties the slots. It then clears
	/// dagitikinci, so the round start in Update runs once per deal tap.
	/// </summary>
	void Yoket()
	{
		for (int i=0; i<Olusan.Length; i++) {
			if(Olusan[i]!=null){
				DestroyObject(Olusan[i].gameObject);
				Olusan[i]=null;
			}
		}
		dagitikinci=false;
	}

	/// <summary>
	/// Resets per-round flags, score labels and the split layout before a new deal. Hand totals are
	/// left alone, because settlement has already zeroed them. Nothing happens while MasaOtomatik
	/// is true.
	/// </summary>
	void sifirla(){
		if(MasaOtomatik==false){
			rasgeleUretilenSayi=0;
			dagit=false;
			KartSiraNo=0;
			OyuncuKontrol=false;
			OyuncuKartKontrol=false;
			MasaKontrol=false;
			MasaKartKontrol=false;
			bitisNoktasi=0;
			bitisNoktasimasa=0;
			zkoordinart=0;
			ciftkontrol=false;
			ayir=0;
			MasaSigorta=true;
			Kart=0;
			DagitKonrol=false;
			// Both restart at 4, the first deck position after the opening four cards.
			ciftsay=4;
			MasaOtomatik=false;
			ciftkontroldur=0;
			tersiyoket=false;
			masaotooyunkay=false;
			ciftkonKontrol=true;
			oyunstart=false;
			yoket=false;
			sigortakontrol=false;
			puan1=0;
			puan2=0;
			puan3=0;
			puantext1.text="";
			puantext2.text="";
			puantext3.text="";
			puan3Gameobje.transform.position=new Vector3(puan3Gameobje.transform.position.x,puan3Gameobje.transform.position.y,3);
			kartkaydirkontol=4;
			bahissigortali=false;
			oyuncukayipkontrol=false;
			ciftekayip=false;
			kartkaydir=0;
		}
	}

	/// <summary>
	/// Adds at most one card per call. It draws 0..51 and scans deste from the front: finding that
	/// value first means a repeat and nothing is added, while reaching the first -1 stores it
	/// there. Setting i to Length ends the scan. Repeats grow common as the deck fills, so filling
	/// all 52 slots can take many frames.
	/// </summary>
	void destekar(){ 
		rasgeleUretilenSayi=Random.Range(0,52);
		for(int i=0;i<deste.Length;i++){
			if(deste[i]!=-1 && (deste[i]==rasgeleUretilenSayi))
			{
				i=deste.Length;
			}
			else if(deste[i]==-1){
				deste[i]=rasgeleUretilenSayi;
				i=deste.Length;
			}
		}
		// When slot 51 is filled the deck is complete. Drawing stops and the deal turn passes to
		// the player, which takes effect once oyunstart is set.
		if(deste[51]!=-1)
		{
			dagit=false;
			OyuncuKontrol=true;
		}
	}
	/// <summary>
	/// Fills deste2 one card per call in the same way as destekar, with values below deger.Length
	/// and no completion step. Once no slot holds -1, a call stores nothing.
	/// </summary>
	void ikincidagitim()
	{
		rasgeleUretilenSayi=Random.Range(0,deger.Length);
		for(int i=0;i<deste2.Length;i++){
			if(deste2[i]!=-1 && (deste2[i]==rasgeleUretilenSayi))
			{
				i=deste2.Length;
			}
			else if(deste2[i]==-1){
				deste2[i]=rasgeleUretilenSayi;
				i=deste2.Length;
			}
		}
	}
	/// <summary>
	/// Spawns the prefab for deste[KartSiraNo] at the deal origin, stores it in Olusan at that
	/// position and plays the card sound when sound is 2. It acts only when DagitKonrol was just
	/// set and leaves KartSiraNo for the scoring call to advance.
	/// </summary>
	void KartYarat()
	{
		if(DagitKonrol)
		{
			if (PlayerPrefs.GetInt("sound")==2) {
				ses.PlayOneShot(kartses, 1f);
			}
			Kart=deste[KartSiraNo];
			olustur=Instantiate(deger[Kart]);
			olustur.transform.name=""+KartSiraNo;
			olustur.transform.position = new Vector3(BaslangicTrigerArka.transform.position.x,BaslangicTrigerArka.transform.position.y,BaslangicTrigerArka.transform.position.z);
			Olusan[KartSiraNo]=olustur;
			DagitKonrol=false;
			yoket=false;
		}
	}

	/// <summary>
	/// Cards score by (value + 1) % 13: 1 is an ace, 0 and 10..12 count 10, and 2..9 count their
	/// face. For example, 12 gives 0 (10 points), 0 gives 1 (ace) and 7 gives 8. Two totals are
	/// kept: AsDeger counts aces as 11 and AssizDeger counts them as 1. When the hand holds an ace
	/// (AsDeger is higher), one ace counts 11 while that stays at or below 21. Example: ace then 6
	/// gives 17/7, so 17; adding a 9 gives 26/16, so 16; two aces give 22/2, so 12.
	/// </summary>
	void hesapla(){
		if((deste[KartSiraNo]+1)%13 >= 10 || (deste[KartSiraNo]+1)%13 == 0){ 
			OyuncuAsDeger += 10;
			OyuncuAssizDeger += 10;
		}
		if((deste[KartSiraNo]+1)%13 == 1){ 
			OyuncuAsDeger += 11;
			OyuncuAssizDeger += 1;
		}
		if((deste[KartSiraNo]+1)%13 != 1 && (deste[KartSiraNo]+1)%13 < 10 && (deste[KartSiraNo]+1)%13 != 0)
		{
			OyuncuAsDeger +=(deste[KartSiraNo]+1)%13;
			OyuncuAssizDeger +=(deste[KartSiraNo]+1)%13;
		}
		if(OyuncuAssizDeger+10 <=21 && OyuncuAsDeger > OyuncuAssizDeger)
		{
			Oyuncu=OyuncuAssizDeger+10;
		}
		else
		{
			Oyuncu=OyuncuAssizDeger;
		}
		KartSiraNo++;
	}


	/// <summary>
	/// Scores the card into the split hand's totals in the same way as hesapla. Hits use it once
	/// ayir is 2.
	/// </summary>
	void hesaplacift(){
		if((deste[KartSiraNo]+1)%13 >= 10 || (deste[KartSiraNo]+1)%13 == 0){ 
			OyuncuCiftAsDeger += 10;
			OyuncuCiftAssizDeger += 10;
		}
		if((deste[KartSiraNo]+1)%13 == 1){ 
			OyuncuCiftAsDeger += 11;
			OyuncuCiftAssizDeger += 1;
		}
		if((deste[KartSiraNo]+1)%13 != 1 && (deste[KartSiraNo]+1)%13 < 10 && (deste[KartSiraNo]+1)%13 != 0)
		{
			OyuncuCiftAsDeger +=(deste[KartSiraNo]+1)%13;
			OyuncuCiftAssizDeger +=(deste[KartSiraNo]+1)%13;
		}
		if(OyuncuCiftAssizDeger+10 <=21 && OyuncuCiftAsDeger > OyuncuCiftAssizDeger)
		{
			OyuncuCift=OyuncuCiftAssizDeger+10;
		}
		else
		{
			OyuncuCift=OyuncuCiftAssizDeger;
		}
		KartSiraNo++;
	}

	/// <summary>
	/// Scores the card into the dealer's totals and masa in the same way as hesapla.
	/// </summary>
	void HesaplaMasa()
	{
		if((deste[KartSiraNo]+1)%13 >= 10 || (deste[KartSiraNo]+1)%13 == 0){ 
			MasaAsDeger += 10;
			MasaAssizDeger += 10;
		}
		if((deste[KartSiraNo]+1)%13 == 1){ 
			MasaAsDeger += 11;
			MasaAssizDeger += 1;
		}
		if((deste[KartSiraNo]+1)%13 != 1 && (deste[KartSiraNo]+1)%13 < 10 && (deste[KartSiraNo]+1)%13 != 0)
		{
			MasaAsDeger +=(deste[KartSiraNo]+1)%13;
			MasaAssizDeger +=(deste[KartSiraNo]+1)%13;
		}
		if(MasaAssizDeger+10 <=21 && MasaAsDeger > MasaAssizDeger)
		{
			masa=MasaAssizDeger+10;
		}
		else
		{
			masa=MasaAssizDeger;
		}
		KartSiraNo++;
	}

	/// <summary>
	/// Per-frame driver, in this order: video reward and refill bonus, settings camera, balance
	/// counters, deck filling, the round itself, touch input, settlement at oyunsira 4, and finally
	/// the start of a new round. Later steps see flags set earlier in the same frame.
	/// </summary>
	void Update()
	{
		// After a finished video, sets kasa to 200 and shows the bonus panel on every frame while
		// bonuszamankontrol stays above 2. It then hides the panel, resets kacinci so the next
		// empty balance gets the 50 refill again, and rearms the timer at 75.
		if (videobasarili) {
			if (bonuszamankontrol> 2) {
				kasa=200;
				kasatext.text = "" + 200;
				PlayerPrefs.SetInt ("kasa", 200);
				uyarireklam.transform.position = new Vector3 (0, 0, 3f);
				bonus.transform.position = new Vector3 (0, 0, -5f);
				if (PlayerPrefs.GetInt ("dil") >= 3) {
					bonustutar.text = "200$";
					bonuskasatext.text = "Video" + '\n' + "Bonus";
				} else {
					bonustutar.text = "200$";
					bonuskasatext.text = "Video" + '\n' + "Bonusu";
				}
				bonuszamankontrol -= Time.deltaTime * 20;
			} else {
				bonus.transform.position = new Vector3 (0, 0, 5);
				dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, -1f);
				kacinci = 0;
				videobasarili = false;
				bonuszamankontrol = 75f;
			}
				
			dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, -1f);
			reklam_gosterim++;
		}
		// A back request cancels an opening move, so when both are set the camera heads back.
		if (menugerikontrol==true) {
			menuhareketkontrol=false;
		}
		if (menuhareketkontrol==true) {
			menuhareket();
			if(KameraAyar.transform.position.x>=3.66f){
				menuhareketkontrol=false;
			}
		}
		if (menugerikontrol==true) {
			menuhareketgeri();
			if(KameraAyar.transform.position.x<=0f){
				menugerikontrol=false;
			}
		}
		if(kasa<0){
			kasa=0;
		}
		// Runs when the balance is empty, with no stake, no refund counting and no card in flight.
		// With kacinci at 1 it shows the video offer and hides the deal button. Otherwise, while
		// the timer is above 2 it shows the 50 panel and counts down; at 2 or below it sets kasa
		// to 50 and moves kacinci on.
		if(kasa==0 && bahis==0 && silbuttonkontrol==false && OyuncuKartKontrol==false && MasaKartKontrol==false){
			if(kacinci==1){
				uyarireklam.transform.position = new Vector3(0,0,-3f);

				uyari.transform.position = new Vector3(0, 0, 3f);

				dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, 3f);

				PlayerPrefs.SetInt("kasa",0);
			}else{
				uyarireklam.transform.position = new Vector3(0,0,3f);
				
				if (bonuszamankontrol > 2) {
					bonus.transform.position = new Vector3 (0, 0, -5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
						bonustutar.text = "50$";
						bonuskasatext.text = "Safe" + '\n' + "Bonus";
					} else {
						bonustutar.text = "50$";
						bonuskasatext.text = "Kasa" + '\n' + "Bonusu";
					}
					bonuszamankontrol -= Time.deltaTime * 20;
				} else {
					bonus.transform.position = new Vector3 (0, 0, 5);
					kasa=50;
					kasatext.text = "" + 50;
					PlayerPrefs.SetInt ("kasa", 50);
					dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, -1f);
					kacinci++;
				}
			}
		}
		if (arttir) {
			kasaarttir(BahisDeger);
		}
		if (azalt) {
			kasaazalt(BahisDegerAzalt);
		}
		// deste2 is prepared only at oyunsira 0 and 1, so it does not change while the round's end
		// copies it into deste.
		if (oyunsira <= 1) {
			ikincidagitim();
		}
		// dagit starts true from its static initialiser, so the deck fills right after start.
		// destekar clears it when done.
		if(dagit)
		{
			destekar();
		}
		if(oyunstart){
			
			// Opening deal: positions 0 and 2 go to the player, 1 goes face up to the dealer and 3
			// face down. Each step sets an in-flight flag and hands the turn over, so the next
			// step waits until that card's flag clears. At any other position the turn simply
			// passes to the dealer.
			if(OyuncuKontrol==true && OyuncuKartKontrol==false && MasaKartKontrol==false)
			{
				if(KartSiraNo==0)
				{
					OyuncuKartKontrol=true;
					DagitKonrol=true;
					KartYarat();
					hesapla();
					puan1=Oyuncu;
					puantext1.text=""+puan1;
					OyuncuKontrol=false;
					MasaKontrol=true;
				}
				else if(KartSiraNo==2)
				{
					OyuncuKartKontrol=true;
					DagitKonrol=true;
					KartYarat();
					hesapla();
					puan1=Oyuncu;
					puantext1.text=""+puan1;
					OyuncuKontrol=false;
					MasaKontrol=true;
				}
				else{
					OyuncuKontrol=false;
					MasaKontrol=true;
				}
			}
			if(MasaKontrol==true && OyuncuKartKontrol==false && MasaKartKontrol==false)
			{
				if(KartSiraNo==1)
				{
					MasaKartKontrol=true;
					DagitKonrol=true;
					KartYarat();
					HesaplaMasa();
					puan2=masa;
					puantext2.text=""+puan2;
					MasaKontrol=false;
					OyuncuKontrol=true;
				}
				else if(KartSiraNo==3)
				{
					// The face-down card is the PrefArka prefab and is not scored. The position
					// still advances, so the player's hits start at position 4.
					if (PlayerPrefs.GetInt("sound")==2) {
						ses.PlayOneShot(kartses, 1f);
					}
					MasaKartKontrol=true;
					olustur=Instantiate(PrefArka);
					olustur.transform.name="arka";
					olustur.transform.position = new Vector3(BaslangicTrigerArka.transform.position.x,BaslangicTrigerArka.transform.position.y,BaslangicTrigerArka.transform.position.z);
					Olusan[KartSiraNo]=olustur;
					KartSiraNo++;
					MasaKontrol=false;
					OyuncuKontrol=true;

					// Insurance is requested when the dealer's up card at position 1 is an ace,
					// the player's two cards are not a pair (a pair gets the split offer first),
					// and kasa is above half the stake. With bahis 30, kasa must exceed 15.
					if ((deste[1]+1)%13 == 1 && (deste[0]+1)%13 != (deste[2]+1)%13 && kasa >bahis/2) {
						sigortakontrol=true;
					}
				}
				else if(KartSiraNo==4){
					MasaKontrol=false;
					ciftkontrol=true;
					ciftkonKontrol=true;
					if(OyuncuKartKontrol==false && MasaKartKontrol==false){
						kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, -1f);
						Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, -1f);
					}

				}
				else{
					MasaKontrol=false;
				}
			}

			// Runs once per round. A pair means equal (n+1)%13 at positions 0 and 2, so card
			// numbers 9 and 10 are not a pair even though both count 10.
			if(ciftkontrol==true && ciftkonKontrol==true)
			{
				if((deste[0]+1)%13 == (deste[2]+1)%13){
					// Splitting doubles the stake, so kasa must cover bahis again. If it cannot,
					// the offer is skipped and ciftkontroldur is set to 1, so a stand goes
					// straight to the dealer.
					if (kasa >= bahis) {
						Bol.transform.position = new Vector3(Bol.transform.position.x,Bol.transform.position.y, -1f);
						Bol_Gec.transform.position = new Vector3(Bol_Gec.transform.position.x,Bol_Gec.transform.position.y, -1f);
						kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, 3f);
						Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, 3f);
						dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, 3f);
						ciftkonKontrol = false;
					} else {
						ciftkontrol = false;
						ciftkonKontrol = false;
						ayir = 0;
						ciftkontroldur=1;
					}
				}else{
					ciftkontrol=false;
					ciftkonKontrol = false;
					ayir=0;
				}
			}
			// Shows the insurance buttons only for an ace up card. If the check runs with any
			// other up card, insurance is closed for the round. If kasa falls below half the
			// stake, the pending request is dropped.
			if(MasaSigorta){
				if(kasa < bahis/2){
					sigortakontrol=false;
				}
				if(sigortakontrol==true){
					if((deste[1]+1)%13 == 1){
						sigorta.transform.position = new Vector3(sigorta.transform.position.x,sigorta.transform.position.y, -1f);
						Sigorta_Gec.transform.position = new Vector3(Sigorta_Gec.transform.position.x,Sigorta_Gec.transform.position.y, -1f);
					}else{
						MasaSigorta=false;
						sigortakontrol=false;
					}
				}
			}

			// After a switch to the split hand, moves one of the first hand's hit cards per frame
			// to the lower row at y -1.73, each 0.3 further right. With ciftsay 6, positions 4 and
			// 5 land at x 0.3 and 0.6.
			if(kartboldurkontrol==true){
				if(ciftsay>kartkaydirkontol){
					kartkaydir = kartkaydir+0.3f;
					Olusan[kartkaydirkontol].transform.position=new Vector3(kartkaydir,-1.73f,Olusan[kartkaydirkontol].transform.position.z);
					kartkaydirkontol=kartkaydirkontol+1;
				}
				if(ciftsay<=kartkaydirkontol){
					kartboldurkontrol=false;
				}
			}

			// If the first hand busts during a split, play switches to the split hand
			// automatically, with the same moves as a stand. oyuncukayipkontrol keeps this from
			// repeating.
			if(Oyuncu>21 && ciftkontrol==true && OyuncuKartKontrol==false && MasaKartKontrol==false && oyuncukayipkontrol==false)
			{
				Olusan[2].transform.position=new Vector3(0,Olusan[0].transform.position.y,Olusan[2].transform.position.z);
				Olusan[0].transform.position=new Vector3(0,-1.73f,Olusan[0].transform.position.z);
				puan3Gameobje.transform.position=new Vector3(puan3Gameobje.transform.position.x,-1.73f,-1);
				puan3=puan1;
				puan1=OyuncuCift;
				puantext3.text=""+puan3;
				puantext1.text=""+OyuncuCift;
				kartboldurkontrol=true;
				ciftkontroldur+=1;
				bitisNoktasi=0.4f;
				ayir=2;
				oyuncukayipkontrol=true;
			}
			// A first-hand 21 during a split switches hands in the same way and also shows the
			// split-hand 21 label.
			if(Oyuncu==21 && ciftkontrol==true && OyuncuKartKontrol==false && MasaKartKontrol==false && oyuncukayipkontrol==false)
			{
				balckjackcift.transform.position = new Vector3(balckjackcift.transform.position.x,balckjackcift.transform.position.y,-3);
				Olusan[2].transform.position=new Vector3(0,Olusan[0].transform.position.y,Olusan[2].transform.position.z);
				Olusan[0].transform.position=new Vector3(0,-1.73f,Olusan[0].transform.position.z);
				puan3Gameobje.transform.position=new Vector3(puan3Gameobje.transform.position.x,puan3Gameobje.transform.position.y,-1);
				puan3=puan1;
				puan1=OyuncuCift;
				puantext3.text=""+puan3;
				puantext1.text=""+OyuncuCift;
				kartboldurkontrol=true;
				ciftkontroldur+=1;
				bitisNoktasi=0.4f;
				ayir=2;
				oyuncukayipkontrol=true;
			}
			// A bust without a split ends the player's turn: the dealer reveals and plays, and hit
			// and stand are hidden.
			if(Oyuncu>21 && ciftkontrol==false && OyuncuKartKontrol==false && masaotooyunkay==false)
			{
				tersiyoket=true;
				MasaOtomatik=true;
				oyunsira=2;
				masaotooyunkay=true;

				kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, 3f);
				Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, 3f);
			}
			// A split-hand bust ends the split and starts the dealer, under the same
			// once-per-round guard.
			if(OyuncuCift>21){
				ciftkontrol=false;
				if(OyuncuKartKontrol==false && masaotooyunkay==false)
				{
					tersiyoket=true;
					MasaOtomatik=true;
					oyunsira=2;
					masaotooyunkay=true;
					kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, 3f);
					Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, 3f);
				}
			}
			// Destroys the face-down card in Olusan[3], then, once no card is in flight, draws the
			// next deck card for the dealer and moves to oyunsira 3 for the stop test. The
			// dealer's second scored card is whichever position KartSiraNo has reached.
			if(MasaOtomatik)
			{
				if(tersiyoket)
				{
					DestroyObject(Olusan[3]);
					Olusan[3]=null;
					bitisNoktasimasa=0.4f;
					tersiyoket=false;
				}
				if(MasaKartKontrol==false)
				{
					MasaKartKontrol=true;
					DagitKonrol=true;
					KartYarat();
					HesaplaMasa();
					puan2=masa;
					puantext2.text=""+puan2;
					MasaOtomatik=false;
					oyunsira=3;
				}
			}


			// A player 21 without a split, or a split-hand 21, ends the round at once. The dealer
			// takes one card, deste2 is copied in and KartSiraNo is set to 0. On a later frame,
			// with that card landed and KartSiraNo at 0, deste2 is cleared and settlement begins.
			if((Oyuncu==21 && OyuncuKartKontrol==false && MasaKartKontrol==false && ciftkontrol==false) || (OyuncuCift==21 && OyuncuKartKontrol==false && MasaKartKontrol==false) )
			{
				balckjackyazi.transform.position = new Vector3(balckjackyazi.transform.position.x,balckjackyazi.transform.position.y,-4f);
				kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, 3f);
				Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, 3f);
				dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, -1f);
				bahisiptal=false;
				sigorta.transform.position = new Vector3(sigorta.transform.position.x,sigorta.transform.position.y, 3f);
				Sigorta_Gec.transform.position = new Vector3(Sigorta_Gec.transform.position.x,Sigorta_Gec.transform.position.y,3f);
				if(KartSiraNo!=0)
				{
					DestroyObject(Olusan[3]);
					Olusan[3]=null;
					bitisNoktasimasa=0.4f;
					MasaKartKontrol=true;
					DagitKonrol=true;
					KartYarat();
					HesaplaMasa();
					puan2=masa;
					puantext2.text=""+puan2;
					for (int i=0; i<deste.Length; i++) {
						deste[i] = deste2[i];
					}
					KartSiraNo=0;
				}
				else{
					for (int i=0; i<deste2.Length; i++) {
						deste2 [i]=-1;
					}
					oyunsira=4;
				}
			}

			// The dealer stops at 17 or more. Before that, it stops once it beats the player's
			// hand, or in a split the higher hand that is not bust, or when the player has busted
			// or holds 21. For example, against a player's 18 a dealer on 12 keeps drawing; a 7
			// makes 19 and it stops.
			if(oyunsira==3){
				
				if((masa>=17 || (ciftkontrol==false && masa>Oyuncu) || (ciftkontrol==false && masa>=17) || (ciftkontrol==false && Oyuncu>21) || (ciftkontrol==false && Oyuncu==21 || OyuncuCift==21) || (OyuncuCift==21) 
				    || (ciftkontrol==true && OyuncuCift>Oyuncu && (masa>OyuncuCift || masa>=17)) || (ciftkontrol==true && OyuncuCift>Oyuncu && OyuncuCift>21 && (masa>Oyuncu || masa>=17)) || (ciftkontrol==true && OyuncuCift<Oyuncu && (masa>Oyuncu || masa>=17)) || (ciftkontrol==true && OyuncuCift<Oyuncu && Oyuncu>21 && (masa>OyuncuCift || masa>=17)) || ( ciftkontrol==true && Oyuncu>21 && OyuncuCift>21))){
					
						dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, -1f);
						bahisiptal=false;
						kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, 3f);
						Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, 3f);
						MasaOtomatik=false;
						// Stopping takes two frames. The first copies deste2 into deste and sets
						// KartSiraNo to 0. The next frame finds the test still true with
						// KartSiraNo at 0, clears deste2 to -1 and moves to oyunsira 4.
						if(KartSiraNo!=0)
						{
							for (int i=0; i<deste.Length; i++) {
								deste[i] = deste2[i];
							}
						}
						else{
							for (int i=0; i<deste2.Length; i++) {
								deste2 [i]=-1;
							}
							oyunsira=4;
						}
						KartSiraNo=0;
					}else{
						MasaOtomatik=true;
					}
			}
			
		}
		// Touches are handled per finger. On press, the tag under the finger goes into nerdeyim
		// and that button shrinks by 0.1. On release the button grows back, and its action runs
		// only when the release lands on the same tag.
		for (int i = 0; i < Input.touchCount; ++i)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began) 
			{
				ray = Camera.main.ScreenPointToRay (new Vector3 (Input.GetTouch (i).position.x,Input.GetTouch (i).position.y,0));
				if (Physics.Raycast(ray,out hit, Mathf.Infinity, mask) == true) {
					if(hit.collider.tag=="masa"){nerdeyim="masa";}
					// Every chip tag records the same name, bahis, so a chip release never matches
					// it. Chips act on the release target alone, further down.
					if(hit.collider.tag=="5" || hit.collider.tag=="10" || hit.collider.tag=="50" || hit.collider.tag=="100" || hit.collider.tag=="1k" || hit.collider.tag=="10k" || hit.collider.tag=="arttir" || hit.collider.tag=="azalt"){nerdeyim="bahis";}
					if(hit.collider.tag=="kartcek"){
						nerdeyim="kartcek";
						kartcek.transform.localScale= new Vector3(kartcek.transform.localScale.x-0.1f,kartcek.transform.localScale.y-0.1f,kartcek.transform.localScale.z);
					}
					if(hit.collider.tag=="dur"){
						nerdeyim="dur";
						Dur_Button.transform.localScale= new Vector3(Dur_Button.transform.localScale.x-0.1f,Dur_Button.transform.localScale.y-0.1f,Dur_Button.transform.localScale.z);
					}
					if(hit.collider.tag=="dagit"){
						nerdeyim="dagit";
						dagitButon.transform.localScale= new Vector3(dagitButon.transform.localScale.x-0.1f,dagitButon.transform.localScale.y-0.1f,dagitButon.transform.localScale.z);
					}
					if(hit.collider.tag=="bol"){
						nerdeyim="bol";
						Bol.transform.localScale= new Vector3(Bol.transform.localScale.x-0.1f,Bol.transform.localScale.y-0.1f,Bol.transform.localScale.z);
					}
					if(hit.collider.tag=="gec"){
						nerdeyim="gec";
						Bol_Gec.transform.localScale= new Vector3(Bol_Gec.transform.localScale.x-0.1f,Bol_Gec.transform.localScale.y-0.1f,Bol_Gec.transform.localScale.z);
					}
					if(hit.collider.tag=="gecsigorta"){
						nerdeyim="gecsigorta";
						Sigorta_Gec.transform.localScale= new Vector3(Sigorta_Gec.transform.localScale.x-0.1f,Sigorta_Gec.transform.localScale.y-0.1f,Sigorta_Gec.transform.localScale.z);
					}
					if(hit.collider.tag=="sigortala"){
						nerdeyim="sigortala";
						sigorta.transform.localScale= new Vector3(sigorta.transform.localScale.x-0.1f,sigorta.transform.localScale.y-0.1f,sigorta.transform.localScale.z);
					}
				}
			}
			if (Input.GetTouch(i).phase == TouchPhase.Moved) 
			{
				ray = Camera.main.ScreenPointToRay (new Vector3 (Input.GetTouch (i).position.x,Input.GetTouch (i).position.y,0));
				if (Physics.Raycast(ray,out hit, Mathf.Infinity, mask) == true) {
				}
			}
			if (Input.GetTouch(i).phase == TouchPhase.Ended) 
			{
				ray = Camera.main.ScreenPointToRay (new Vector3 (Input.GetTouch (i).position.x,Input.GetTouch (i).position.y,0));
				if (Physics.Raycast(ray,out hit, Mathf.Infinity, mask) == true) {
					// Spawns a touch marker at the ray origin on each release that hits a
					// collider.
					Mause=Instantiate(MausePref);
					Mause.transform.name="Mause";
					Mause.transform.position = new Vector3(ray.origin.x,ray.origin.y,ray.origin.z);
					// The release landed off the pressed button, so only its scale is restored.
					if(hit.collider.tag!=nerdeyim){
						if(nerdeyim=="kartcek"){
							kartcek.transform.localScale= new Vector3(kartcek.transform.localScale.x+0.1f,kartcek.transform.localScale.y+0.1f,kartcek.transform.localScale.z);
						}
						if(nerdeyim=="dur"){
							Dur_Button.transform.localScale= new Vector3(Dur_Button.transform.localScale.x+0.1f,Dur_Button.transform.localScale.y+0.1f,Dur_Button.transform.localScale.z);
						}
						if(nerdeyim=="dagit"){
							dagitButon.transform.localScale= new Vector3(dagitButon.transform.localScale.x+0.1f,dagitButon.transform.localScale.y+0.1f,dagitButon.transform.localScale.z);
						}
						if(nerdeyim=="bol"){
							Bol.transform.localScale= new Vector3(Bol.transform.localScale.x+0.1f,Bol.transform.localScale.y+0.1f,Bol.transform.localScale.z);
						}
						if(nerdeyim=="gec"){
							Bol_Gec.transform.localScale= new Vector3(Bol_Gec.transform.localScale.x+0.1f,Bol_Gec.transform.localScale.y+0.1f,Bol_Gec.transform.localScale.z);
						}
						if(nerdeyim=="gecsigorta"){
							Sigorta_Gec.transform.localScale= new Vector3(Sigorta_Gec.transform.localScale.x+0.1f,Sigorta_Gec.transform.localScale.y+0.1f,Sigorta_Gec.transform.localScale.z);
						}
						if(nerdeyim=="sigortala"){
							sigorta.transform.localScale= new Vector3(sigorta.transform.localScale.x+0.1f,sigorta.transform.localScale.y+0.1f,sigorta.transform.localScale.z);
						}
					}else{

						if(hit.collider.tag=="kartcek"){
							kartcek.transform.localScale= new Vector3(kartcek.transform.localScale.x+0.1f,kartcek.transform.localScale.y+0.1f,kartcek.transform.localScale.z);
							uyari.transform.position = new Vector3(0,0,3f);
							// Hitting declines insurance for the rest of the round.
							if(MasaSigorta){
								sigorta.transform.position = new Vector3(sigorta.transform.position.x,sigorta.transform.position.y, 3f);
								Sigorta_Gec.transform.position = new Vector3(Sigorta_Gec.transform.position.x,Sigorta_Gec.transform.position.y, 3f);
								MasaSigorta=false;
							}
							if(OyuncuKartKontrol==false && MasaKartKontrol==false)
							{
								// ciftsay counts the hits, so a later switch to the split hand
								// knows which positions to slide down.
								ciftsay=ciftsay+1;
								OyuncuKartKontrol=true;
								DagitKonrol=true;
								KartYarat();
								if(ayir<=1){
									hesapla();
									puan1=Oyuncu;
								}
								else if(ayir==2){
									hesaplacift();
									puan1=OyuncuCift;
								}
								puantext1.text=""+puan1;
							}
						}
						// Hides insurance. With a stake on the table it locks bet changes and
						// requests a deal; with no stake it shows the warning instead. The round
						// itself starts in the block at the end of Update.
						if(hit.collider.tag=="dagit"){
							dagitButon.transform.localScale= new Vector3(dagitButon.transform.localScale.x+0.1f,dagitButon.transform.localScale.y+0.1f,dagitButon.transform.localScale.z);
							sigorta.transform.position = new Vector3(sigorta.transform.position.x,sigorta.transform.position.y, 3f);
							Sigorta_Gec.transform.position = new Vector3(Sigorta_Gec.transform.position.x,Sigorta_Gec.transform.position.y,3f);
								if(bahis>0){
									bahisiptal=true;
								if(OyuncuKartKontrol==false && MasaKartKontrol==false)
								{
									dagitikinci=true;
									bitisNoktasi=0;
									bitisNoktasimasa=0;
									zkoordinart=0;
									// sifirla runs only between rounds. A tap during settlement
									// just sets dagitikinci, and the deal waits for oyunsira to
									// return to 0.
									if(oyunsira==0)
									{
										sifirla();
									}
										balckjackyazi.transform.position = new Vector3(balckjackyazi.transform.position.x,balckjackyazi.transform.position.y,3);
										balckjackmasa.transform.position = new Vector3(balckjackmasa.transform.position.x,balckjackmasa.transform.position.y,3);
										balckjackcift.transform.position = new Vector3(balckjackcift.transform.position.x,balckjackcift.transform.position.y,3);
										ciftkonKontrol=true;
									Kirmizi_Durum.transform.position = new Vector3(Kirmizi_Durum.transform.position.x,Kirmizi_Durum.transform.position.y,3);
									Kirmizi_Durum1.transform.position = new Vector3(Kirmizi_Durum1.transform.position.x,Kirmizi_Durum1.transform.position.y,3);
									Yesil_Durum.transform.position = new Vector3(Yesil_Durum.transform.position.x,Yesil_Durum.transform.position.y,3);
									Yesil_Durum1.transform.position = new Vector3(Yesil_Durum1.transform.position.x,Yesil_Durum1.transform.position.y,3);
								}
						}else{
							uyari.transform.position = new Vector3(0,0,-3f);
						}
						}
						// Counts a second stake equal to bahis out of kasa and doubles bahis, so
						// each hand carries half. The card at position 2 moves from the first
						// hand's totals to the split hand's: two 8s go from 16 to 8 and 8. Play
						// stays on the first hand and the insurance check runs again.
						if(hit.collider.tag=="bol"){
							Bol.transform.localScale= new Vector3(Bol.transform.localScale.x+0.1f,Bol.transform.localScale.y+0.1f,Bol.transform.localScale.z);
							uyari.transform.position = new Vector3(0,0,3f);
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=bahis;
							azalt=true;
							bahis=bahis*2;
							bahistext.text=""+bahis;
							ayir=1;
							if((deste[2]+1)%13 >= 10 || (deste[2]+1)%13 == 0){ 
								OyuncuAsDeger -= 10;
								OyuncuAssizDeger -= 10;
							}
							if((deste[2]+1)%13 == 1){ 
								OyuncuAsDeger -= 11;
								OyuncuAssizDeger -= 1;
							}
							if((deste[2]+1)%13 != 1 && (deste[2]+1)%13 < 10 && (deste[2]+1)%13 != 0)
							{
								OyuncuAsDeger -=(deste[2]+1)%13;
								OyuncuAssizDeger -=(deste[2]+1)%13;
							}
							// The hand now holds a single card, so testing the As total against 21
							// gives the same result as the rule in hesapla.
							if(OyuncuAsDeger <=21 && OyuncuAsDeger > OyuncuAssizDeger)
							{
								Oyuncu=OyuncuAsDeger;
							}
							else
							{
								Oyuncu=OyuncuAssizDeger;
							}


							if((deste[2]+1)%13 >= 10 || (deste[2]+1)%13 == 0){ 
								OyuncuCiftAsDeger += 10;
								OyuncuCiftAssizDeger += 10;
							}
							if((deste[2]+1)%13 == 1){ 
								OyuncuCiftAsDeger += 11;
								OyuncuCiftAssizDeger += 1;
							}
							if((deste[2]+1)%13 != 1 && (deste[2]+1)%13 < 10 && (deste[2]+1)%13 != 0)
							{
								OyuncuCiftAsDeger +=(deste[2]+1)%13;
								OyuncuCiftAssizDeger +=(deste[2]+1)%13;
							}
							if(OyuncuCiftAsDeger <=21 && OyuncuCiftAsDeger > OyuncuCiftAssizDeger)
							{
								OyuncuCift=OyuncuCiftAsDeger;
							}
							else
							{
								OyuncuCift=OyuncuCiftAssizDeger;
							}

							bitisNoktasi-=0.4f;
							Olusan[2].transform.position=new Vector3(0,-1.73f,Olusan[2].transform.position.z);
							Bol.transform.position = new Vector3(Bol.transform.position.x,Bol.transform.position.y,3);
							Bol_Gec.transform.position = new Vector3(Bol_Gec.transform.position.x,Bol_Gec.transform.position.y,3);
							kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, -1f);
							Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, -1f);
							puan1=Oyuncu;
							puantext1.text=""+Oyuncu;
							sigortakontrol=true;
						}

						// The first stand during a split (ciftkontroldur 0) switches hands: the
						// card at position 2 takes the first card's place, the first hand moves to
						// the lower row with its score in puan3, and hits now score into the split
						// hand. Any other stand hands over to the dealer.
						if(hit.collider.tag=="dur"){
							Dur_Button.transform.localScale= new Vector3(Dur_Button.transform.localScale.x+0.1f,Dur_Button.transform.localScale.y+0.1f,Dur_Button.transform.localScale.z);
							uyari.transform.position = new Vector3(0,0,3f);
							if(OyuncuKartKontrol==false && MasaKartKontrol==false)
							{
								if(ciftkontrol==true)
								{
									if(ciftkontroldur==0)
									{
										Olusan[2].transform.position=new Vector3(0,Olusan[0].transform.position.y,Olusan[2].transform.position.z);
										Olusan[0].transform.position=new Vector3(0,-1.73f,Olusan[0].transform.position.z);
										puan3Gameobje.transform.position=new Vector3(puan3Gameobje.transform.position.x,puan3Gameobje.transform.position.y,-1);
										kartboldurkontrol=true;
										puan3=puan1;
										puan1=OyuncuCift;
										puantext1.text=""+OyuncuCift;
										puantext3.text=""+puan3;
										bitisNoktasi=0.4f;
										ayir=2;
										ciftkontroldur+=1;
									}
									else if(OyuncuKartKontrol==false && MasaKartKontrol==false)
									{
										tersiyoket=true;
										MasaOtomatik=true;
										oyunsira=2;
										bahisiptal=false;
										kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, 3f);
										Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, 3f);
									}
								}else{if(OyuncuKartKontrol==false && MasaKartKontrol==false)
									{
										tersiyoket=true;
										MasaOtomatik=true;
										oyunsira=2;
										bahisiptal=false;
										kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, 3f);
										Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, 3f);
									}
								}
							}
						}

						// Declines the split. Setting ciftkontroldur to 1 makes the next stand go
						// to the dealer, and the insurance check runs again.
						if(hit.collider.tag=="gec"){
							Bol_Gec.transform.localScale= new Vector3(Bol_Gec.transform.localScale.x+0.1f,Bol_Gec.transform.localScale.y+0.1f,Bol_Gec.transform.localScale.z);
							uyari.transform.position = new Vector3(0,0,3f);
							ciftkontrol=false;
							sigortakontrol=true;
							ciftkontroldur=1;
							Bol.transform.position = new Vector3(Bol.transform.position.x,Bol.transform.position.y,3);
							Bol_Gec.transform.position = new Vector3(Bol_Gec.transform.position.x,Bol_Gec.transform.position.y,3);
							kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, -1f);
							Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, -1f);
						}

						// Declines insurance. Hit and stand come back only if the split buttons
						// are hidden (z above 0), so a pending split offer must be answered first.
						if(hit.collider.tag=="gecsigorta"){
							Sigorta_Gec.transform.localScale= new Vector3(Sigorta_Gec.transform.localScale.x+0.1f,Sigorta_Gec.transform.localScale.y+0.1f,Sigorta_Gec.transform.localScale.z);
							uyari.transform.position = new Vector3(0,0,3f);
							sigortakontrol=false;
							sigorta.transform.position = new Vector3(sigorta.transform.position.x,sigorta.transform.position.y, 2f);
							Sigorta_Gec.transform.position = new Vector3(Sigorta_Gec.transform.position.x,Sigorta_Gec.transform.position.y, 2f);
							if(Bol.transform.position.z>0){
								kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, -1f);
								Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, -1f);
							}

						}

						// Buys insurance for half the stake in integer math, so a bet of 25 gives
						// 12, and counts it out of kasa. Settlement pays twice that back if the
						// dealer makes 21.
						if(hit.collider.tag=="sigortala"){
							sigorta.transform.localScale= new Vector3(sigorta.transform.localScale.x+0.1f,sigorta.transform.localScale.y+0.1f,sigorta.transform.localScale.z);
							uyari.transform.position = new Vector3(0,0,3f);
							bahissigortali=true;
							sigortakontrol=false;
							bahissigorta=bahis/2;
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=bahissigorta;
							azalt=true;
							sigorta.transform.position = new Vector3(sigorta.transform.position.x,sigorta.transform.position.y, 2f);
							Sigorta_Gec.transform.position = new Vector3(Sigorta_Gec.transform.position.x,Sigorta_Gec.transform.position.y, 2f);
							if(Bol.transform.position.z>0){
								kartcek.transform.position = new Vector3(kartcek.transform.position.x,kartcek.transform.position.y, -1f);
								Dur_Button.transform.position = new Vector3(Dur_Button.transform.position.x,Dur_Button.transform.position.y, -1f);
							}
						}
					}
					
					// nerdeyim is cleared before the controls below, which act on the release
					// target alone.
					nerdeyim="";
					// A chip is taken only if kasa covers bahisbuton including this chip, and a
					// refused chip zeroes the sum. With kasa 200 and no count running, 100 is
					// taken (sum 100), then 1k is refused (sum 1100) and the sum resets. kasa
					// itself falls later, through kasaazalt.
					if(hit.collider.tag=="5" && bahisiptal==false){
						uyari.transform.position = new Vector3(0,0,3f);
						bahisbuton+=5;
						if(kasa>=bahisbuton){
							if (PlayerPrefs.GetInt("sound")==2) {
								ses.PlayOneShot(para, 1f);
							}
							bahis+=5;
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=5;
							azalt=true;
							kasatext.text=""+kasa;
							bahistext.text=""+bahis;
							}else{
								bahisbuton=0;
							}
					}
					if(hit.collider.tag=="10" && bahisiptal==false){
						uyari.transform.position = new Vector3(0,0,3f);
						bahisbuton+=10;
						if(kasa>=bahisbuton){
							if (PlayerPrefs.GetInt("sound")==2) {
								ses.PlayOneShot(para, 1f);
							}
							bahis+=10;
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=10;
							azalt=true;
							kasatext.text=""+kasa;
							bahistext.text=""+bahis;
							}else{
								bahisbuton=0;
							}
					}
					if(hit.collider.tag=="50" && bahisiptal==false){
						uyari.transform.position = new Vector3(0,0,3f);
						bahisbuton+=50;
						if(kasa>=bahisbuton){
							if (PlayerPrefs.GetInt("sound")==2) {
								ses.PlayOneShot(para, 1f);
							}
							bahis+=50;
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=50;
							azalt=true;
							kasatext.text=""+kasa;
							bahistext.text=""+bahis;
							}else{
								bahisbuton=0;
							}
					}
					if(hit.collider.tag=="100" && bahisiptal==false){
						uyari.transform.position = new Vector3(0,0,3f);
						bahisbuton+=100;
						if(kasa>=bahisbuton){
							if (PlayerPrefs.GetInt("sound")==2) {
								ses.PlayOneShot(para, 1f);
							}
							bahis+=100;
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=100;
							azalt=true;
							kasatext.text=""+kasa;
							bahistext.text=""+bahis;
							}else{
								bahisbuton=0;
							}
					}
					if(hit.collider.tag=="1k" && bahisiptal==false){
						uyari.transform.position = new Vector3(0,0,3f);
						bahisbuton+=1000;
						if(kasa>=bahisbuton){
							if (PlayerPrefs.GetInt("sound")==2) {
								ses.PlayOneShot(para, 1f);
							}
							bahis+=1000;
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=1000;
							azalt=true;
							kasatext.text=""+kasa;
							bahistext.text=""+bahis;
						}else{
							bahisbuton=0;
						}
					}
					if(hit.collider.tag=="10k" && bahisiptal==false){
						uyari.transform.position = new Vector3(0,0,3f);
						bahisbuton+=10000;
						if(kasa>=bahisbuton){
							if (PlayerPrefs.GetInt("sound")==2) {
								ses.PlayOneShot(para, 1f);
							}
							bahis+=10000;
							kasazamankontrolazalt=true;
							BahisDegerAzalt+=10000;
							azalt=true;
							kasatext.text=""+kasa;
							bahistext.text=""+bahis;
						}else{
							bahisbuton=0;
						}
					}
					
					

					// Returns the whole stake by counting it back into kasa. silbuttonkontrol
					// keeps the empty-balance bonus from firing while kasa is still climbing from
					// 0.
					if(hit.collider.tag=="sil" && bahisiptal==false){
						uyari.transform.position = new Vector3(0,0,3f);
						if(bahis>0){
							if (PlayerPrefs.GetInt("sound")==2) {
								ses.PlayOneShot(para, 1f);
							}
							silbuttonkontrol=true;
							kasazamankontrol=true;
							BahisDeger+=bahis;
							arttir=true;
							bahis=0;
							kasatext.text=""+kasa;
							bahistext.text=""+bahis;
							bahisbuton=0;
						}
					}

					if(hit.collider.tag=="uyarikapat"){
						uyari.transform.position = new Vector3(0,0,3f);
					}

					// Arms the panel timer at 75, so a finished video shows its 200 panel for
					// about 3.65 s.
					if (hit.collider.tag=="ad_reklam") {
						ShowRewardedAd();
						bonuszamankontrol=75f;
					}

					// Starts easing the settings view in, and swaps the z of Dagitengel and the
					// two menu objects. The back tag reverses these moves.
					if (hit.collider.tag=="ayarlar") {
						menuhareketkontrol=true;
						Dagitengel.transform.position = new Vector3(Dagitengel.transform.position.x,Dagitengel.transform.position.y,-1.5f);
						kameramenu.transform.position = new Vector3(kameramenu.transform.position.x,kameramenu.transform.position.y,1f);
						kameramenugeri.transform.position = new Vector3(kameramenugeri.transform.position.x,kameramenugeri.transform.position.y,0f);
					}

					if (hit.collider.tag=="ayargeri") {
						menugerikontrol=true;
						Dagitengel.transform.position = new Vector3(Dagitengel.transform.position.x,Dagitengel.transform.position.y,1.5f);
						kameramenu.transform.position = new Vector3(kameramenu.transform.position.x,kameramenu.transform.position.y,0f);
						kameramenugeri.transform.position = new Vector3(kameramenugeri.transform.position.x,kameramenugeri.transform.position.y,1);
					}

					// Each floor tap replaces the single floor instance, saves its index as zemin
					// for the next Start, and moves the selection frame to the matching arka_secim
					// entry. Tags a1 to a8 map to indexes 0 to 7.
					if (hit.collider.tag=="a1") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[0]);
						olustur.transform.name = "a1";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",0);
						arka_secim_arka.transform.position = new Vector3(arka_secim[0].transform.position.x,
						                                                 arka_secim[0].transform.position.y,arka_secim_arka.transform.position.z);
					}
					if (hit.collider.tag=="a2") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[1]);
						olustur.transform.name = "a2";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",1);
						arka_secim_arka.transform.position = new Vector3(arka_secim[1].transform.position.x,
						                                                 arka_secim[1].transform.position.y,arka_secim_arka.transform.position.z);
					}
					if (hit.collider.tag=="a3") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[2]);
						olustur.transform.name = "a3";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",2);
						arka_secim_arka.transform.position = new Vector3(arka_secim[2].transform.position.x,
						                                                 arka_secim[2].transform.position.y,arka_secim_arka.transform.position.z);
					}
					if (hit.collider.tag=="a4") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[3]);
						olustur.transform.name = "a4";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",3);
						arka_secim_arka.transform.position = new Vector3(arka_secim[3].transform.position.x,
						                                                 arka_secim[3].transform.position.y,arka_secim_arka.transform.position.z);
					}
					if (hit.collider.tag=="a5") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[4]);
						olustur.transform.name = "a5";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",4);
						arka_secim_arka.transform.position = new Vector3(arka_secim[4].transform.position.x,
						                                                 arka_secim[4].transform.position.y,arka_secim_arka.transform.position.z);
					}
					if (hit.collider.tag=="a6") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[5]);
						olustur.transform.name = "a6";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",5);
						arka_secim_arka.transform.position = new Vector3(arka_secim[5].transform.position.x,
						                                                 arka_secim[5].transform.position.y,arka_secim_arka.transform.position.z);
					}
					if (hit.collider.tag=="a7") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[6]);
						olustur.transform.name="a7";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",6);
						arka_secim_arka.transform.position = new Vector3(arka_secim[6].transform.position.x,
						                                                 arka_secim[6].transform.position.y,arka_secim_arka.transform.position.z);
					}
					if (hit.collider.tag=="a8") {
						if(olusan_masazemin[0]!=null){
							DestroyObject(olusan_masazemin[0].gameObject);
						}
						olusan_masazemin[0]=null;
						olustur=Instantiate(masazemin_desen[7]);
						olustur.transform.name = "a8";
						olustur.transform.position = new Vector3(0,0,0.5f);
						olusan_masazemin[0]=olustur;
						PlayerPrefs.SetInt("zemin",7);
						arka_secim_arka.transform.position = new Vector3(arka_secim[7].transform.position.x,
						                                                 arka_secim[7].transform.position.y,arka_secim_arka.transform.position.z);
					}

					// Swaps the two icons by moving the other icon into this one's spot and
					// parking this one at y 10. The saved value is 2 for sound on and 3 for off.
					if (hit.collider.tag=="ses_ac") {
						seskapa.transform.position=new Vector3(sesac.transform.position.x,sesac.transform.position.y,sesac.transform.position.z);
						sesac.transform.position=new Vector3(0,10,0);
						PlayerPrefs.SetInt("sound",2);
					}

					if (hit.collider.tag=="ses_kapa") {
						sesac.transform.position=new Vector3(seskapa.transform.position.x,seskapa.transform.position.y,seskapa.transform.position.z);
						seskapa.transform.position=new Vector3(0,10,0);
						PlayerPrefs.SetInt("sound",3);
					}

					// Sets the same texts as Start and saves 2 or 3, so the choice survives a
					// restart.
					if (hit.collider.tag=="tr") {
						cerceve.transform.position=new Vector3(tr.transform.position.x,tr.transform.position.y,tr.transform.position.z);
						PlayerPrefs.SetInt("dil",2);
						dagittext.text = "Dağıt";
						kartcektext.text = "Kart Çek";
						durtext.text = "Dur";
						boltext.text = "Böl";
						bolgectext.text = "Geç";
						sigortatext.text = "Sigorta";
						sigortagectext.text = "Geç";
						uyaritext.text = "Önce Bahis" + '\n' + "Yatırmalısın";
						uyariikitext.text = "Oyunu Kabbettiğinde" + '\n' + "Yatırdığın Bahis Sıfırlanır.";
						reklemtext.text = "200$" + '\n' + "Oyun parası Kazanmak için" + '\n' + "Videoyu Seyredin.";
						kasatextdil.text = "Kasa :";
					}
					if (hit.collider.tag=="en") {
						cerceve.transform.position=new Vector3(en.transform.position.x,en.transform.position.y,en.transform.position.z);
						PlayerPrefs.SetInt("dil",3);
						dagittext.text = "Deal";
						kartcektext.text = "Hit";
						durtext.text = "Stand";
						boltext.text = "Plenty";
						bolgectext.text = "Late";
						sigortatext.text = "Insurance";
						sigortagectext.text = "Late";
						uyaritext.text = "First Bet" + '\n' + "You must deposit";
						uyariikitext.text = "When the game is Kabbaleri" + '\n' + "Betting is reset.";
						reklemtext.text = "200$" + '\n' + "Game money To win" + '\n' + "Watch the video.";
						kasatextdil.text = "Balance :";
					}
				}
			}
		}

		// Settlement. The stake was taken from kasa when placed and stays in bahis. A win adds
		// bahis to kasa, and a 21 adds bahis + bahis/2 in integer math, so a 15 bet pays 22. A
		// push changes nothing, and a loss clears bahis. Insurance pays bahissigorta * 2, once, when
		// the dealer has 21.
		if(oyunsira==4)
		{
			// An OyuncuCift of 0 means no split this round, so one hand settles for the whole
			// stake. For example, with bahis 20, player 19 and dealer 23, the dealer-bust branch
			// counts 20 into kasa.
			if(OyuncuCift==0){
				if(Oyuncu>masa && Oyuncu<=21){
					// reklamsay counts settled outcomes. The sixth shows an interstitial from the
					// default placement and restarts the count; every branch below repeats this.
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					if(Oyuncu==21){
						kasazamankontrol=true;
						BahisDeger+=bahis+(bahis/2);
						arttir=true;
						Oyuncu=0;
						OyuncuAsDeger=0;
						OyuncuAssizDeger=0;
						masa=0;
						MasaAsDeger=0;
						MasaAssizDeger=0;
					}else{
						kasazamankontrol=true;
						BahisDeger+=bahis;
						arttir=true;
						Oyuncu=0;
						OyuncuAsDeger=0;
						OyuncuAssizDeger=0;
						masa=0;
						MasaAsDeger=0;
						MasaAssizDeger=0;
					}
					Yesil_Durum.transform.position = new Vector3(Yesil_Durum.transform.position.x,Yesil_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext.text="You Won";
					} else {
					kazantext.text="Kazandın";
					}
				}else
				if(Oyuncu<masa && masa>21 && Oyuncu<=21){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					if(Oyuncu==21){
						kasazamankontrol=true;
						BahisDeger+=bahis+(bahis/2);
						arttir=true;
						Oyuncu=0;
						OyuncuAsDeger=0;
						OyuncuAssizDeger=0;
						masa=0;
						MasaAsDeger=0;
						MasaAssizDeger=0;
					}else{
						kasazamankontrol=true;
						BahisDeger+=bahis;
						arttir=true;
						Oyuncu=0;
						OyuncuAsDeger=0;
						OyuncuAssizDeger=0;
						masa=0;
						MasaAsDeger=0;
						MasaAssizDeger=0;
					}
					Yesil_Durum.transform.position = new Vector3(Yesil_Durum.transform.position.x,Yesil_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext.text="You Won";
					} else {
						kazantext.text="Kazandın";
					}
				}else
				if(Oyuncu==masa){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					// A push against a dealer 21 still returns the insurance, at twice
					// bahissigorta.
					if(masa==21){
						balckjackmasa.transform.position = new Vector3(balckjackmasa.transform.position.x,balckjackmasa.transform.position.y,-3);
						if(bahissigortali==true){
							kasazamankontrol=true;
							BahisDeger+=bahissigorta*2;
							arttir=true;
						}
					}
					Yesil_Durum.transform.position = new Vector3(Yesil_Durum.transform.position.x,Yesil_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext.text="Draw";
					} else {
					kazantext.text="Beraber";
					}
					Oyuncu=0;
					OyuncuAsDeger=0;
					OyuncuAssizDeger=0;
					masa=0;
					MasaAsDeger=0;
					MasaAssizDeger=0;
				}else
				if((Oyuncu<masa && masa<=21) || (Oyuncu>21 && masa<Oyuncu))
				{
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					if(masa==21){
						balckjackmasa.transform.position = new Vector3(balckjackmasa.transform.position.x,balckjackmasa.transform.position.y,-3);
						if(bahissigortali==true){
							kasazamankontrol=true;
							BahisDeger+=bahissigorta*2;
							arttir=true;
						}
					}
					Kirmizi_Durum.transform.position = new Vector3(Kirmizi_Durum.transform.position.x,Kirmizi_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kayiptext.text="You Lose";
					} else {
					kayiptext.text="Kaybettin";
					}
					bahis=0;
					bahistext.text=""+0;
					Oyuncu=0;
					OyuncuAsDeger=0;
					OyuncuAssizDeger=0;
					masa=0;
					MasaAsDeger=0;
					MasaAssizDeger=0;
				}
			}
			// Each split hand settles separately against the dealer, for its own stake: half of
			// bahis, or all that is left of it once the first hand has lost. A bust hand loses
			// whatever the dealer ends with. puanciftkontrol counts the settled hands, and the
			// totals reset only after both have been counted.
			if(OyuncuCift!=0)
			{
				// The first hand's stake is half of bahis. With bahis 20 a win counts 10, and a 21
				// counts 10 + 5.
				if(Oyuncu>masa && Oyuncu<=21){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					if(Oyuncu==21){
						puanciftkontrol+=1;
						BahisDeger+=bahis/2+(bahis/4);
						arttir=true;
					}else{
						puanciftkontrol+=1;
						BahisDeger+=bahis/2;
						arttir=true;
					}
					Yesil_Durum1.transform.position = new Vector3(Yesil_Durum1.transform.position.x,Yesil_Durum1.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext1.text="You Won";
					} else {
					kazantext1.text="Kazandın";
					}
				}else
				if(Oyuncu<masa && masa>21 && Oyuncu<=21){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					if(Oyuncu==21){
						puanciftkontrol+=1;
						BahisDeger+=bahis/2+(bahis/4);
						arttir=true;
					}else{
						puanciftkontrol+=1;
						BahisDeger+=bahis/2;
						arttir=true;
					}
					Yesil_Durum1.transform.position = new Vector3(Yesil_Durum1.transform.position.x,Yesil_Durum1.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext1.text="You Won";
					} else {
						kazantext1.text="Kazandın";
					}
				}else
				if(Oyuncu==masa && Oyuncu<=21){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					puanciftkontrol+=1;
					if(masa==21)
					{
						balckjackmasa.transform.position = new Vector3(balckjackmasa.transform.position.x,balckjackmasa.transform.position.y,-3);
						if(bahissigortali){
						kasazamankontrol=true;
						BahisDeger+=bahissigorta*2;
						arttir=true;
						bahissigortali=false;
						}
					}
					Yesil_Durum1.transform.position = new Vector3(Yesil_Durum1.transform.position.x,Yesil_Durum1.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext1.text="Draw";
					} else {
						kazantext1.text="Berabere";
					}
				}else
				if((Oyuncu<masa && masa<=21) || Oyuncu>21)
				{
					if(masa==21)
					{
						balckjackmasa.transform.position = new Vector3(balckjackmasa.transform.position.x,balckjackmasa.transform.position.y,-3);
						if(bahissigortali==true){
							kasazamankontrol=true;
							BahisDeger+=bahissigorta*2;
							arttir=true;
							bahissigortali=false;
						}
					}
					Kirmizi_Durum1.transform.position = new Vector3(Kirmizi_Durum1.transform.position.x,Kirmizi_Durum1.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kayiptext1.text="You Lose";
					} else {
					kayiptext1.text="Kaybettin";
					}
					puanciftkontrol+=1;
					// A first-hand loss halves bahis and sets ciftekayip, so the split hand
					// settles on all that is left. Bahis 20 becomes 10, and a split-hand win then
					// counts 10.
					bahis=bahis/2;
					ciftekayip=true;
					bahistext.text=""+bahis;
				}

				if(OyuncuCift>masa && OyuncuCift<=21){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					if(OyuncuCift==21){
						puanciftkontrol+=1;
						// With ciftekayip set, bahis is already halved, so the split hand is paid
						// on all of it: 10 left pays 10, or 15 for a 21. Otherwise it is paid on
						// half, like the first hand.
						BahisDeger+=ciftekayip ? bahis+(bahis/2) : bahis/2+(bahis/4);
						arttir=true;
					}else{
						puanciftkontrol+=1;
						BahisDeger+=ciftekayip ? bahis : bahis/2;
						arttir=true;
					}
					Yesil_Durum.transform.position = new Vector3(Yesil_Durum.transform.position.x,Yesil_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext.text="You Won";
					} else {
					kazantext.text="Kazandın";
					}
				}else
				if(OyuncuCift<masa && masa>21 && OyuncuCift<=21){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					if(OyuncuCift==21){
						puanciftkontrol+=1;
						BahisDeger+=ciftekayip ? bahis+(bahis/2) : bahis/2+(bahis/4);
						arttir=true;
					}else{
						puanciftkontrol+=1;
						BahisDeger+=ciftekayip ? bahis : bahis/2;
						arttir=true;
					}
					Yesil_Durum.transform.position = new Vector3(Yesil_Durum.transform.position.x,Yesil_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext.text="You Won";
					} else {
					kazantext.text="Kazandın";
					}
				}else
				if(OyuncuCift==masa && OyuncuCift<=21){
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					puanciftkontrol+=1;
					if(masa==21)
					{
						balckjackmasa.transform.position = new Vector3(balckjackmasa.transform.position.x,balckjackmasa.transform.position.y,-3);
						if(bahissigortali){
						kasazamankontrol=true;
						BahisDeger+=bahissigorta*2;
						arttir=true;
						}
					}
					Yesil_Durum.transform.position = new Vector3(Yesil_Durum.transform.position.x,Yesil_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kazantext.text="Draw";
					} else {
					kazantext.text="Berabere";
					}
				}else
				if((OyuncuCift<masa && masa<=21) || OyuncuCift>21)
				{
					reklamsay+=1;
					if(reklamsay>5){
						reklamsay=0;
						Advertisement.Show();
					}
					puanciftkontrol+=1;
					if(masa==21)
					{
						balckjackmasa.transform.position = new Vector3(balckjackmasa.transform.position.x,balckjackmasa.transform.position.y,-3);
						if(bahissigortali==true){
							kasazamankontrol=true;
							BahisDeger+=bahissigorta*2;
							arttir=true;
						}
					}
					if(ciftekayip==true)
					{
						bahis=0;
						bahistext.text=""+0;
					}else{
						bahis=bahis/2;
						bahistext.text=""+bahis;
					}
					Kirmizi_Durum.transform.position = new Vector3(Kirmizi_Durum.transform.position.x,Kirmizi_Durum.transform.position.y,-1.5f);
					if (PlayerPrefs.GetInt ("dil") >= 3) {
					kayiptext.text="You Lose";
					} else {
					kayiptext.text="Kaybettin";
					}
				}
			}
			// Both hands are settled. If amounts are pending, both count timers restart; then all
			// totals are zeroed, which lets the check below close the round.
			if(puanciftkontrol==2 ){
				if(BahisDeger>0 || BahisDegerAzalt>0){
					kasazamankontrol=true;
					kasazamankontrolazalt=true;
				}
				// Adds bahissigorta once more to the count-up when the dealer's 21 beat the split
				// hand and bahissigortali is still set.
				if(masa==21 && masa>OyuncuCift && bahissigortali==true){
					kasazamankontrol=true;
					BahisDeger+=bahissigorta;
					arttir=true;
				}
				Oyuncu=0;
				OyuncuAsDeger=0;
				OyuncuAssizDeger=0;
				masa=0;
				MasaAsDeger=0;
				MasaAssizDeger=0;
				OyuncuCift=0;
				OyuncuCiftAsDeger=0;
				OyuncuCiftAssizDeger=0;
				puanciftkontrol=0;
			}
			// Zeroed totals mark the hand as settled, so the table returns to idle (oyunsira 0). The
			// balance is saved as a countdown's end saves it, since a lost stake counts nothing down.
			if(masa==0 && Oyuncu==0){
				oyunsira=0;
				PlayerPrefs.SetInt("kasa", kasa+bahis);
			}
		}

		// Runs once per deal tap, when oyunsira is 0 and no card is in flight. It clears the old
		// cards, gives the opening turn to the player at position 0, hides the deal button and
		// enters oyunsira 1.
		if(oyunsira==0 && dagitikinci==true && OyuncuKartKontrol==false && MasaKartKontrol==false)
		{
			oyunstart=true;
			Yoket();
			OyuncuKontrol=true;
			dagitButon.transform.position = new Vector3(dagitButon.transform.position.x,dagitButon.transform.position.y, 3f);
			oyunsira=1;
		}
	}
}
