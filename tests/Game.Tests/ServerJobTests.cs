/*
 * Runs the scripts that upload scores and fetch boards against a ScoreServer whose port is set as
 * the game's proxy before each test, with a padded name and password already saved, and stops that
 * server in Dispose. Upload and Board each place one script and give it two frames before reading
 * back. Tests build the server's contents with uploads under different saved names, then read the
 * boards, or set the hour and run the noon check that reads the speed board.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The jobs that talk to the score server, with its stand-in as the game's proxy.</summary>
public class ServerJobTests : GameTest, IDisposable
{
	readonly ScoreServer server = new ScoreServer(0);

	public ServerJobTests()
	{
		Proxy(server.Port);
		// Saved padded to nine characters, as the name entry stores it.
		PlayerPrefs.SetString("pseudodujeu", "Anna     ");
		PlayerPrefs.SetString("mdp", "autentificationok");
	}

	/// <summary>
	/// xUnit builds a new instance for each test and disposes it afterwards, so every test gets its
	/// own server.
	/// </summary>
	public void Dispose() { server.Stop(); }

	static void Upload<T>(string key, int value) where T : MonoBehaviour
	{
		PlayerPrefs.SetInt(key, value);
		Put<T>();
		// Two frames, one more than ScoreIsPaddedToNineDigits needs before it reads url1.
		Frames(2);
	}

	static string Board<T>() where T : MonoBehaviour
	{
		var board = Put<T>();
		Frames(2);
		return board.GetComponent<TextMesh>().text;
	}

	[Fact]
	public void ServerAddressIsStoredEverySecond()
	{
		Put<adresseip>();
		Frames(2);
		Assert.Equal("127.0.0.1", PlayerPrefs.GetString("adresseip"));
		Engine.Run(2.2f);
		// compteincrement reads 2 after 2.2 s, one count per whole second.
		Assert.Equal(2, PlayerPrefs.GetInt("compteincrement"));
	}

	[Fact]
	public void BannerShowsOnceTheThreeUploadsAreDone()
	{
		var b = Put<ActiveBannerFin>();
		b.haut = Put<scorehaut>();
		b.temp = Put<scoretemps>();
		b.vit = Put<scorevitesse>();
		Fill(b);
		Frames(1);
		Assert.True(b.non1.activeSelf);
		Assert.False(b.ok1.activeSelf);
		// After two more frames all three uploads have answered, and ok1 replaces non1.
		Frames(2);
		Assert.True(b.ok1.activeSelf);
		Assert.False(b.non1.activeSelf);
		// With the proxy on a closed port a new upload fails and brings non1 back.
		Proxy(ClosedPort());
		b.temp = Put<scoretemps>();
		Frames(3);
		Assert.True(b.non1.activeSelf);
	}

	[Fact]
	public void ScoreIsSentAndShownAsTheFirstPlace()
	{
		Upload<score>("award", 42);
		// The player's own line reads "Tu a" with the score padded to nine digits; recup adds the
		// waiting line when nobody else is ranked.
		Assert.Equal("Tu a 000000042\n", Board<recupnun>());
		Assert.StartsWith("Tu a 000000042\nAttente de joueurs\n", Board<recup>());
	}

	[Fact]
	public void ScoreIsPaddedToNineDigits()
	{
		foreach (var (award, sent) in new[] { (7, "000000007"), (123456, "000123456"), (123456789, "123456789") })
		{
			PlayerPrefs.SetInt("award", award);
			var s = Put<score>();
			Frames(1);
			// Nine digits are kept for every value up to 123456789, and the name's five trailing
			// spaces are sent as %20.
			Assert.Contains("compte=" + sent + "&nomdujoueur=Anna%20%20%20%20%20&", s.url1);
		}
	}

	[Fact]
	public void EveryBoardShowsThePlayerAsTu()
	{
		PlayerPrefs.SetString("pseudodujeu", "Tom&Jerry");
		Upload<scoretemps>("tempdujeudef", 12);
		Upload<scorehaut>("hauteurdujeudef", 3);
		Upload<scorevitesse>("vitessedujeudef", 8);
		PlayerPrefs.SetString("pseudodujeu", "Bernard  ");
		Upload<scorevitesse>("vitessedujeudef", 5);
		PlayerPrefs.SetString("pseudodujeu", "Tom&Jerry");
		Assert.Equal("Tu a fait 000000012\n", Board<recuptnun>());
		Assert.Equal("Tu a fait 000000003\n", Board<recuphnun>());
		Assert.Equal("Tu a fait 000000008\n", Board<recupvnun>());
		Assert.StartsWith("Tu a fait 000000012\nAttente de joueurs\n", Board<recupt>());
		Assert.StartsWith("Tu a fait 000000003\nAttente de joueurs\n", Board<recuph>());
		// Bernard's 5 follows the player's 8 on the speed board; his nine-character padded name is
		// followed by " a fait".
		Assert.StartsWith("Tu a fait 000000008\nBernard   a fait 000000005\nAttente de joueurs\n", Board<recupv>());
	}

	[Fact]
	public void BoardsShowWithNoNameSaved()
	{
		// With an empty name every board still loads, led by the waiting line.
		PlayerPrefs.SetString("pseudodujeu", "");
		foreach (string text in new[] { Board<recup>(), Board<recupt>(), Board<recuph>(), Board<recupv>(), Board<recupvnun>() })
			Assert.StartsWith("Attente de joueurs\n", text);
	}

	[Fact]
	public void NoonCheckAwardsTheBestSpeed()
	{
		Upload<scorevitesse>("vitessedujeudef", 7);
		SetHour(12);
		Put<scriptheure>();
		var wait = Put<attenteyou>();
		wait.youyou = Obj("youyou");
		// At noon scriptheure, with the player's speed 7 on the board, raises the flag, stores the
		// cause, sets att to ten dots and loads award12.
		Frames(11);
		Assert.Equal(1, PlayerPrefs.GetInt("rajoutewp"));
		Assert.Equal("La meilleure vitesse", PlayerPrefs.GetString("causeaward"));
		Assert.Equal("..........", PlayerPrefs.GetString("att"));
		Assert.Equal("award12", Loaded);
	}

	[Fact]
	public void NoonCheckOpensOncePerWindowAndOnlyForRankedNames()
	{
		Upload<scorevitesse>("vitessedujeudef", 7);
		PlayerPrefs.SetString("pseudodujeu", "elise    ");
		Upload<scorevitesse>("vitessedujeudef", 9);
		SetHour(0);
		// lise is only part of elise, so a name must match a ranked name whole.
		foreach (string name in new[] { "Inconnu  ", "", "lise     " })
		{
			PlayerPrefs.SetString("pseudodujeu", name);
			Put<tempremetre>();
			Put<scriptheure>();
			Frames(11);
			Assert.Equal(0, PlayerPrefs.GetInt("rajoutewp"));
			Assert.Equal("..........", PlayerPrefs.GetString("att"));
		}
		PlayerPrefs.SetString("pseudodujeu", "Anna     ");
		Put<scriptheure>();
		Frames(11);
		// Without tempremetre the window is not open again, so Anna gets nothing though ranked.
		Assert.Equal(0, PlayerPrefs.GetInt("rajoutewp"));
		Put<tempremetre>();
		Put<scriptheure>();
		Frames(11);
		Assert.Equal(1, PlayerPrefs.GetInt("rajoutewp"));
		SetHour(13);
		Frames(1);
		// At 13:00 the window is over and awardrecdecielce reads 0 after one frame.
		Assert.Equal(0, PlayerPrefs.GetInt("awardrecdecielce"));
	}
}
