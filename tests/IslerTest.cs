/*
 * Drives the table's jobs through Masa, tapping controls by tag and checking the text table,
 * PlayerPrefs and the console lines printed by the ad, sound and notification calls. The balances
 * follow one pattern in these assertions. A chip leaves the balance at once and stays as the bet
 * from hand to hand. A win adds the bet to the balance again, a loss takes the bet, and a split or
 * insurance takes more from the balance.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>One test a job of the table, through the start's scene and taps.</summary>
public class IslerTest {
	/// <summary>
	/// The prefs are set before Baslat reads them. dil 3 gives English labels, sound 3 starts
	/// muted, and zemin 4 shows table zemin 5 with the marker on the fifth choice.
	/// </summary>
	[Fact]
	public void Baslangic_dili_sesi_zemini_ve_kasayi_geri_yukler() {
		using var m=new Masa(300);
		PlayerPrefs.SetInt("dil",3);
		PlayerPrefs.SetInt("sound",3);
		PlayerPrefs.SetInt("zemin",4);
		m.Baslat();
		Assert.Contains("(notification) every 24 h: BlackJack: Do you have a bet?",m.cikti.ToString());
		var tablo=m.sahne.Tablo();
		Assert.StartsWith("Balance : 300",tablo);
		Assert.Contains("dagit (Deal)",tablo);
		Assert.Contains("settings: table zemin 5, sound off, language en",m.Dokun("ayarlar"));
		Assert.Equal(m.oyun.arka_secim[4].transform.position.x,m.oyun.arka_secim_arka.transform.position.x);
		Assert.True(Advertisement.IsReady("rewardedVideo"));
	}

	[Fact]
	public void Bos_kasa_once_50_bonusu_sonra_video_teklifini_gosterir() {
		// A zero balance first shows the 50 bonus panel, and after 120 more frames the 50 has been
		// paid.
		using var m=new Masa(0,120);
		Assert.Contains("panels: Kasa Bonusu 50$",m.sahne.Tablo());
		m.sahne.Bekle(120);
		Assert.StartsWith("Kasa : 50   bet 0",m.sahne.Tablo());
		// Once the balance is spent, the video offer takes the place of Deal.
		m.KasayiBitir();
		var tablo=m.sahne.Tablo();
		Assert.StartsWith("Kasa : 0   bet 0",tablo);
		Assert.Contains("ad_reklam",tablo);
		Assert.Contains("200$ Oyun parası Kazanmak için Videoyu Seyredin.",tablo);
		Assert.DoesNotContain("dagit",tablo);
	}

	[Fact]
	public void Izlenen_video_kasayi_200_yapar() {
		// A finished video leaves the 200 bonus panel, a balance of exactly 200 and Deal back on
		// screen.
		using var m=new Masa(0);
		m.KasayiBitir();
		var tablo=m.Dokun("ad_reklam");
		Assert.Contains("(ad) rewardedVideo shown: Finished",m.cikti.ToString());
		Assert.Equal("Video\nBonusu 200$",m.oyun.bonuskasatext.text+" "+m.oyun.bonustutar.text);
		Assert.StartsWith("Kasa : 200   bet 0",tablo);
		Assert.Contains("dagit (Dağıt)",tablo);
	}

	[Fact]
	public void Pullar_bahse_eklenir_kasayi_asan_pul_reddedilir() {
		// 100 − 50 leaves 50. The 100 chip is more than that and changes nothing, and 10 more
		// gives 40 and 60. Once the cards are dealt, chips are refused.
		using var m=new Masa(100);
		var tablo=m.Dokun("50");
		Assert.StartsWith("Kasa : 50   bet 50",tablo);
		Assert.Contains("(sound) para",m.cikti.ToString());
		Assert.StartsWith("Kasa : 50   bet 50",m.Dokun("100"));
		Assert.StartsWith("Kasa : 40   bet 60",m.Dokun("10"));
		m.Deste(10,10,9,0);
		m.Dokun("dagit");
		Assert.StartsWith("Kasa : 40   bet 60",m.Dokun("5"));
	}

	[Fact]
	public void Sil_bahsi_kasaya_geri_sayar() {
		// sil returns the whole 60 to the balance and saves it.
		using var m=new Masa(100);
		m.Dokun("50","10");
		Assert.StartsWith("Kasa : 100   bet 0",m.Dokun("sil"));
		Assert.Equal(100,PlayerPrefs.GetInt("kasa"));
	}

	[Fact]
	public void Dagit_bahissiz_uyarir_bahisle_iki_eli_acar() {
		// Deal without a bet raises a warning that uyarikapat clears. The player then holds 10 + 9
		// = 19, and the dealer shows 5 with one card face down.
		using var m=new Masa(100);
		Assert.Contains("panels: Önce Bahis Yatırmalısın",m.Dokun("dagit"));
		Assert.DoesNotContain("Önce Bahis",m.Dokun("uyarikapat"));
		var tablo=m.Dagit(new[]{"10"},10,5,9,0);
		Assert.Contains("dealer 5: 5♠ ▒▒\nplayer 19: 10♠ 9♠\n",tablo);
		Assert.Contains("kartcek (Kart Çek) · dur (Dur)",tablo);
		Assert.DoesNotContain("dagit",tablo);
	}

	[Fact]
	public void Kart_cek_eli_buyutur_21_ustu_kaybettirir() {
		// 10 + 6 + Q = 26 ends the hand at once. The dealer's second card shows (10 + 7), and the
		// 10 bet is lost, leaving 90.
		using var m=new Masa(100);
		m.Dagit(new[]{"10"},10,10,6,0,12,7);
		var tablo=m.Dokun("kartcek");
		Assert.Contains("dealer 17: 10♠ 7♠\nplayer 26: 10♠ 6♠ Q♠\n",tablo);
		Assert.Contains("panels: Kaybettin",tablo);
		Assert.StartsWith("Kasa : 90   bet 0",tablo);
		Assert.Equal(90,PlayerPrefs.GetInt("kasa"));
	}

	[Fact]
	public void Dur_krupiyeyi_17ye_kadar_cektirir_kazanc_bahsi_ekler() {
		// The dealer draws to 10 + 2 + 3 + 2 = 17 and stops. Player 18 wins, so 90 plus the bet
		// gives 100, and the 10 stays on as the bet.
		using var m=new Masa(100);
		m.Dagit(new[]{"10"},10,10,8,0,2,3,2);
		var tablo=m.Dokun("dur");
		Assert.Contains("dealer 17: 10♠ 2♠ 3♠ 2♠\nplayer 18:",tablo);
		Assert.Contains("panels: Kazandın",tablo);
		Assert.StartsWith("Kasa : 100   bet 10",tablo);
	}

	[Fact]
	public void Yirmibir_eli_bitirir_bahis_artı_yarisini_oder() {
		// A + K makes 21 and ends the hand. 100 − 30 = 70, and adding 30 plus half of 30 gives
		// 115.
		using var m=new Masa(100);
		var tablo=m.Dagit(new[]{"10","10","10"},1,9,0,0,7);
		Assert.Contains("player 21: A♠ K♠",tablo);
		Assert.Contains("dealer 16: 9♠ 7♠\n",tablo);
		Assert.Contains("panels: Kazandın | BlackJack",tablo);
		Assert.StartsWith("Kasa : 115   bet 30",tablo);
	}

	[Fact]
	public void Bol_iki_eli_ayri_oynatir_ve_oder() {
		// Splitting the 8s puts a second 10 down (80, bet 20). Against 19, the 20 wins and the 18
		// loses: 80 + 10 = 90 with 10 left as the bet. Against 17 both win: 80 + 20 = 100.
		using var m=new Masa(100);
		var tablo=m.Dagit(new[]{"10"},8,10,8,0,10,3,9,9);
		Assert.Contains("bol (Böl) · gec (Geç)",tablo);
		tablo=m.Dokun("bol");
		Assert.StartsWith("Kasa : 80   bet 20",tablo);
		Assert.Contains("player 8: 8♠\nsplit : 8♠\n",tablo);
		Assert.Contains("player 18: 8♠ 10♠\n",m.Dokun("kartcek"));
		m.Dokun("dur");
		tablo=m.Dokun("kartcek","kartcek");
		Assert.Contains("player 20: 8♠ 3♠ 9♠\nsplit 18: 8♠ 10♠\n",tablo);
		tablo=m.Dokun("dur");
		Assert.Contains("dealer 19: 10♠ 9♠\n",tablo);
		Assert.Contains("panels: Kazandın | alt: Kaybettin",tablo);
		Assert.StartsWith("Kasa : 90   bet 10",tablo);
		m.Deste(8,10,8,0,10,3,9,7);
		tablo=m.Dokun("dagit","bol","kartcek","dur","kartcek","kartcek","dur");
		Assert.Contains("dealer 17: 10♠ 7♠\n",tablo);
		Assert.Contains("panels: Kazandın | alt: Kazandın",tablo);
		Assert.StartsWith("Kasa : 100   bet 20",tablo);
	}

	[Fact]
	public void Sigorta_krupiye_21inde_iki_katini_oder() {
		// Insurance costs half the 20 bet, so 80 becomes 70. The dealer's A + K = 21 beats 19 and
		// pays the insurance twice: 70 + 20 = 90. After a split the insurance is again 10, so 60 +
		// 20 = 80 once both hands lose.
		using var m=new Masa(100);
		var tablo=m.Dagit(new[]{"10","10"},10,1,9,0,0);
		Assert.Contains("sigortala (Sigorta) · gecsigorta (Geç)",tablo);
		Assert.StartsWith("Kasa : 70   bet 20",m.Dokun("sigortala"));
		tablo=m.Dokun("dur");
		Assert.Contains("dealer 21: A♠ K♠\n",tablo);
		Assert.Contains("panels: Kaybettin | BlackJack (masa)",tablo);
		Assert.StartsWith("Kasa : 90   bet 0",tablo);
		m.Dagit(new[]{"10"},8,1,8,0,0);
		Assert.StartsWith("Kasa : 60   bet 20",m.Dokun("bol","sigortala"));
		tablo=m.Dokun("dur","dur");
		Assert.Contains("panels: Kaybettin | alt: Kaybettin | BlackJack (masa)",tablo);
		Assert.StartsWith("Kasa : 80   bet 0",tablo);
	}

	[Fact]
	public void Her_altinci_sonuc_gecis_reklami_gosterir() {
		// Six ties keep the bet at 10 and the balance at 90. The interstitial prints only after
		// the sixth result.
		using var m=new Masa(100);
		m.Dokun("10");
		for(int el=1;el<=6;el++){
			Assert.DoesNotContain("(ad) interstitial shown",m.cikti.ToString());
			m.Deste(10,10,8,0,8);
			m.Dokun("dagit");
			Assert.Contains("panels: Beraber",m.Dokun("dur"));
		}
		Assert.Contains("(ad) interstitial shown",m.cikti.ToString());
		Assert.StartsWith("Kasa : 90   bet 10",m.sahne.Tablo());
	}

	[Fact]
	public void Ayarlar_kamerayi_kaydirir_ayargeri_geri_getirir() {
		// The camera moves to x 3.66 or more for the settings and back to 0 or less, after which
		// the control list starts with ayarlar and dagit again.
		using var m=new Masa(100);
		Assert.Contains("settings: ",m.Dokun("ayarlar"));
		Assert.True(m.oyun.KameraAyar.transform.position.x>=3.66f);
		var tablo=m.Dokun("ayargeri");
		Assert.True(m.oyun.KameraAyar.transform.position.x<=0);
		Assert.Contains("controls: ayarlar · dagit",tablo);
	}

	[Fact]
	public void Zemin_secimi_kaydedilir_ve_geri_yuklenir() {
		// The sixth choice shows table zemin 6, moves the marker to arka_secim[5] and is kept
		// after Baslat.
		using var m=new Masa(100);
		m.Dokun("ayarlar");
		Assert.Contains("settings: table zemin 6,",m.Dokun("a6"));
		Assert.Equal(m.oyun.arka_secim[5].transform.position.x,m.oyun.arka_secim_arka.transform.position.x);
		m.Baslat();
		Assert.Contains("settings: table zemin 6,",m.Dokun("ayarlar"));
	}

	[Fact]
	public void Ses_acilip_kapanir_ve_kaydedilir() {
		// Muting saves sound 3 and silences the chip tap; unmuting saves 2, and the next chip
		// plays para.
		using var m=new Masa(100);
		m.Dokun("ayarlar");
		Assert.Contains("sound off",m.Dokun("ses_kapa"));
		Assert.Equal(3,PlayerPrefs.GetInt("sound"));
		m.Dokun("ayargeri","5");
		Assert.DoesNotContain("(sound)",m.cikti.ToString());
		m.Dokun("ayarlar");
		Assert.Contains("sound on",m.Dokun("ses_ac"));
		Assert.Equal(2,PlayerPrefs.GetInt("sound"));
		m.Dokun("ayargeri","5");
		Assert.Contains("(sound) para",m.cikti.ToString());
	}

	[Fact]
	public void Dil_etiketleri_ve_sonraki_sonuclari_degistirir() {
		// English saves dil 3. The labels change at once and the next result reads You Won, and tr
		// brings Dağıt back.
		using var m=new Masa(100);
		m.Dokun("ayarlar");
		Assert.Contains("language en",m.Dokun("en"));
		Assert.Equal(3,PlayerPrefs.GetInt("dil"));
		var tablo=m.Dokun("ayargeri");
		Assert.StartsWith("Balance : 100",tablo);
		Assert.Contains("dagit (Deal)",tablo);
		m.Dagit(new[]{"10"},10,10,9,0,8);
		Assert.Contains("panels: You Won",m.Dokun("dur"));
		m.Dokun("ayarlar","tr","ayargeri");
		Assert.Contains("dagit (Dağıt)",m.sahne.Tablo());
	}
}
