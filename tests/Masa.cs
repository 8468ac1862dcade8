using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization=true)]

/// <summary>The start's own scene, with its prefs in a file of its own and the stand-ins' lines caught.</summary>
public class Masa : IDisposable {
	public Sahne sahne;
	public readonly StringWriter cikti=new StringWriter();
	readonly TextWriter konsol=Console.Out;
	public newBlackJack oyun => sahne.oyun;

	/// <summary>Rank r (1 ace .. 10, 11 jack, 12 queen, 0 king) as a deger index of the first suit.</summary>
	public static int K(int r) => (r+12)%13;

	/// <summary>A returning player's balance, or with none a first start on a new install.</summary>
	public Masa(int? kasa=null,int kare=240) {
		PlayerPrefs.path=Path.GetTempFileName();
		if(kasa!=null){
			PlayerPrefs.SetInt("ilk",1);
			PlayerPrefs.SetInt("kasa",kasa.Value);
		}
		Console.SetOut(cikti);
		Baslat(kare);
	}

	/// <summary>Starts the program anew on the same prefs and runs these frames.</summary>
	public void Baslat(int kare=240) {
		sahne=new Sahne(1);
		sahne.Bekle(kare);
	}

	public string Dokun(params string[] etiketler) {
		string tablo="";
		foreach(var etiket in etiketler){
			tablo=sahne.Komut(etiket);
		}
		return tablo;
	}

	/// <summary>Puts these ranks on top of the shuffled deck: 0 and 2 the player's, 1 the dealer's, 3 face down, then draws.</summary>
	public void Deste(params int[] ranklar) {
		for(int i=0;i<ranklar.Length;i++){
			oyun.deste[i]=K(ranklar[i]);
		}
	}

	/// <summary>Bets, stacks the deck and deals.</summary>
	public string Dagit(string[] pullar,params int[] ranklar) {
		Dokun(pullar);
		Deste(ranklar);
		return Dokun("dagit");
	}

	/// <summary>Bets the 50 bonus on a stood 16 against the dealer's 19, so balance and bet end at 0.</summary>
	public void KasayiBitir() {
		Dagit(new[]{"50"},10,10,6,0,9);
		Dokun("dur");
	}

	public void Dispose() {
		Console.SetOut(konsol);
		File.Delete(PlayerPrefs.path);
	}
}
