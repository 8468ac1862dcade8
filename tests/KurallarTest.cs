/*
 * Checks the rules under the table's jobs through taps by tag and the text table: first start, ace
 * values, when the dealer stops, a skipped video, when a split is offered and lost, passing on a
 * pair, withdrawn insurance, and refused taps.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class KurallarTest {
	[Fact]
	public void Ilk_acilis_turkce_baslar_ve_sesi_acik_kaydeder() {
		// With no prefs saved, the table opens in Turkish with 200 and saves sound 2. A second
		// Baslat keeps the 200.
		using var m=new Masa();
		Assert.Contains("(notification) every 24 h: BlackJack: Bahse var mısın?",m.cikti.ToString());
		Assert.StartsWith("Kasa : 200   bet 0",m.sahne.Tablo());
		m.Baslat();
		Assert.StartsWith("Kasa : 200   bet 0",m.sahne.Tablo());
		Assert.Equal(2,PlayerPrefs.GetInt("sound"));
		Assert.Contains("dagit (Dağıt)",m.sahne.Tablo());
		Assert.Contains("settings: table zemin 1, sound on, language tr",m.Dokun("ayarlar"));
	}

	[Fact]
	public void As_21i_gecmedikce_11_sayilir_sonra_1() {
		using var m=new Masa(100);
		// An ace counts 11 while the hand stays at 21 or under. A + 5 = 16, and A + 5 + A = 17
		// with one ace at 11. Adding 9 needs both aces at 1: 1 + 5 + 1 + 9 = 16. A + A reads 11 +
		// 1 = 12.
		Assert.Contains("player 16: A♠ 5♠",m.Dagit(new[]{"10"},1,5,5,0,1,9,1,1));
		Assert.Contains("player 17: A♠ 5♠ A♠",m.Dokun("kartcek"));
		Assert.Contains("player 16: A♠ 5♠ A♠ 9♠",m.Dokun("kartcek"));
		Assert.Contains("dealer 17: 5♠ A♠ A♠\n",m.Dokun("dur"));
		m.Dagit(new[]{"10"},1,10,1,0,1);
		Assert.Contains("player 12: A♠ A♠",m.Dokun("bol","dur","kartcek"));
	}

	[Fact]
	public void Krupiye_oyuncuyu_gecince_durur_batarsa_oyuncu_kazanir() {
		using var m=new Masa(100);
		// The dealer's 13 beats player 12 and stops below 17. Against 17, the dealer's 16 draws Q
		// to 26 and busts: 80 + 10 = 90.
		m.Dagit(new[]{"10"},10,10,2,0,3);
		var tablo=m.Dokun("dur");
		Assert.Contains("dealer 13: 10♠ 3♠\n",tablo);
		Assert.Contains("panels: Kaybettin",tablo);
		m.Dagit(new[]{"10"},10,10,7,0,6,12);
		tablo=m.Dokun("dur");
		Assert.Contains("dealer 26: 10♠ 6♠ Q♠\n",tablo);
		Assert.Contains("panels: Kazandın",tablo);
		Assert.StartsWith("Kasa : 90   bet 10",tablo);
	}

	[Fact]
	public void Atlanan_video_bonus_vermez() {
		// A skipped video pays nothing and the offer stays. Advertisement.result is static, so
		// finally restores it for the other tests.
		using var m=new Masa(0);
		m.KasayiBitir();
		Advertisement.result=ShowResult.Skipped;
		try{
			var tablo=m.Dokun("ad_reklam");
			Assert.StartsWith("Kasa : 0   bet 0",tablo);
			Assert.Contains("ad_reklam",tablo);
		}finally{
			Advertisement.result=ShowResult.Finished;
		}
	}

	[Fact]
	public void Ciftte_ikinci_bahse_kasa_yetmezse_bolme_teklif_edilmez() {
		using var m=new Masa(100);
		// After a 60 bet, the remaining 40 cannot cover a second 60, so no split is offered.
		var tablo=m.Dagit(new[]{"50","10"},8,10,8,0);
		Assert.DoesNotContain("bol",tablo);
		Assert.Contains("kartcek (Kart Çek) · dur (Dur)",tablo);
	}

	[Fact]
	public void Bolunen_elin_batani_krupiye_batsa_da_kaybeder() {
		using var m=new Masa(100);
		// A split hand over 21 loses even when the dealer busts at 26. Each round one hand wins 10
		// and one loses 10, so the table stays at 90 with a bet of 10.
		m.Dagit(new[]{"10"},8,10,8,0,10,5,10,6,10);
		var tablo=m.Dokun("bol","kartcek","kartcek","kartcek","dur");
		Assert.Contains("dealer 26: 10♠ 6♠ 10♠\nplayer 18: 8♠ 10♠\nsplit 23: 8♠ 10♠ 5♠\n",tablo);
		Assert.Contains("panels: Kazandın | alt: Kaybettin",tablo);
		Assert.StartsWith("Kasa : 90   bet 10",tablo);
		m.Deste(8,10,8,0,10,2,10,4,6,10);
		tablo=m.Dokun("dagit","bol","kartcek","kartcek","dur","kartcek","kartcek");
		Assert.Contains("dealer 26: 10♠ 6♠ 10♠\nplayer 22: 8♠ 10♠ 4♠\nsplit 20: 8♠ 10♠ 2♠\n",tablo);
		Assert.Contains("panels: Kaybettin | alt: Kazandın",tablo);
		Assert.StartsWith("Kasa : 90   bet 10",tablo);
	}

	[Fact]
	public void Gec_cifti_tek_el_oynatir() {
		using var m=new Masa(100);
		// Passing plays the 8s as one hand of 16 and leaves the split row empty.
		m.Dagit(new[]{"10"},8,10,8,0,2,9);
		var tablo=m.Dokun("gec");
		Assert.Contains("kartcek (Kart Çek) · dur (Dur)",tablo);
		Assert.DoesNotContain("bol",tablo);
		tablo=m.Dokun("dur");
		Assert.Contains("player 16: 8♠ 8♠\nsplit : \n",tablo);
		Assert.Contains("panels: Kaybettin",tablo);
	}

	[Fact]
	public void Kart_cekmek_sigorta_teklifini_geri_ceker() {
		using var m=new Masa(100);
		// Drawing withdraws the insurance offer and charges nothing beyond the 10 bet.
		Assert.Contains("sigortala",m.Dagit(new[]{"10"},10,1,2,0,3));
		var tablo=m.Dokun("kartcek");
		Assert.DoesNotContain("sigortala",tablo);
		Assert.StartsWith("Kasa : 90   bet 10",tablo);
	}

	[Fact]
	public void Gizli_ya_da_ekran_disindaki_kontrole_dokunulamaz() {
		using var m=new Masa(100);
		// Before a deal, kartcek sits at z 3: the tap draws no card and KartSiraNo stays 0. a1 is
		// off the screen, and masa is never a control.
		var tablo=m.Dokun("kartcek");
		Assert.Contains("player : \n",tablo);
		Assert.Equal(0,newBlackJack.KartSiraNo);
		Assert.Equal("a1 is not on the screen",m.Dokun("a1"));
		Assert.Equal("unknown control: masa",m.Dokun("masa"));
	}
}
