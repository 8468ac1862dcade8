using System;

// The start: builds the table's scene, runs its frames and reads one control tag a line; an
// optional seed makes the shuffle repeatable. The end of input ends it, the prefs kept.
var sahne=new Sahne(args.Length>0 ? int.Parse(args[0]) : null);
sahne.Bekle();
Console.WriteLine(sahne.Tablo());
string satir;
while((satir=Console.ReadLine())!=null){
	if(satir.Trim()!=""){
		Console.WriteLine(sahne.Komut(satir.Trim()));
	}
}
