/*
 * Drives each game script through the engine's frame loop and checks what it leaves behind: saved
 * PlayerPrefs keys, the scene passed to Loaded and Engine.Levels, which objects are active,
 * positions, and the calls recorded on AndroidJavaClass. Each test places scripts with Put, wires
 * their object fields, then advances time either by whole frames with Frames or by seconds with
 * Engine.Run, and taps scripts with Click. Assertions of 0 or an empty string rely on keys the
 * test never sets reading as the defaults. SetHour fixes the clock hour so reminder and countdown
 * sums can be worked out, while minutes and seconds still come from DateTime.Now.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Assets.SimpleAndroidNotifications;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The jobs that run on the engine alone, each through its scripts on the frame loop.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void NameEntryPadsTheNameToNineCharacters()
	{
		var s = Put<inputyou>();
		s.NameField = Obj("NameField").AddComponent<InputField>();
		s.NameField.text = "Anna";
		// One frame is enough for the typed name to be saved; "Anna" has four letters, so five
		// spaces bring it to nine.
		Frames(1);
		Assert.Equal("Anna     ", PlayerPrefs.GetString("pseudodujeu"));
		Assert.Equal("autentificationok", PlayerPrefs.GetString("mdp"));
	}

	[Fact]
	public void NameEntryStoresTheDefaultNameOutsideFourToNineLetters()
	{
		var s = Put<inputyou>();
		s.NameField = Obj("NameField").AddComponent<InputField>();
		// Bob has three letters and Alexandrine eleven, both outside four to nine, so JoueurNon is
		// stored; Marguerit has exactly nine and is kept.
		foreach (var (typed, stored) in new[] { ("Bob", "JoueurNon"), ("Marguerit", "Marguerit"), ("Alexandrine", "JoueurNon") })
		{
			s.NameField.text = typed;
			Frames(1);
			Assert.Equal(stored, PlayerPrefs.GetString("pseudodujeu"));
		}
		// playerName keeps the last accepted name and is not overwritten by Alexandrine, which was
		// rejected.
		Assert.Equal("Marguerit", s.playerName);
	}

	[Fact]
	public void ClickLoadsTheScene()
	{
		var s = Put<mouseClic>();
		s.sceneName = "garage";
		Frames(1);
		// A frame with no click must leave Loaded null, so the load comes from the click alone.
		Assert.Null(Loaded);
		Click(s);
		Assert.Equal("garage", Loaded);
	}

	[Fact]
	public void RemindersReachTheDevice()
	{
		SetHour(8);
		DateTime now = DateTime.Now;
		PlayerPrefs.SetInt("award", 12);
		Put<NotificationExample>();
		Frames(1);
		// Each call record holds the method name at index 1 and its arguments after it, in
		// SendWithAppIcon's order, so index 3 is the delay in milliseconds and index 5 the
		// message.
		var calls = AndroidJavaClass.Calls;
		Assert.Equal(new[] { "CancelAll", "SetNotification", "SetNotification", "SetNotification", "SetNotification" }, calls.Select(c => (string)c[1]));
		// 3600000 ms is one hour, the delay of the points reminder.
		Assert.Equal(3600000L, calls[1][3]);
		// With award 12 the message counts 18 points, so the next step it names is at 30.
		Assert.Equal("Il ne vous reste plus que 18 points avant d'aller plus loin !", calls[1][5]);
		// The window of hour 12 ends at 13:00, five hours less the minutes and seconds gone since 8.
		long end = 1000L * (5 * 3600 - now.Minute * 60 - now.Second);
		// The second reminder fires 15 minutes (900000 ms) before the window ends; the one-second
		// range allows the clock to tick between now and the script's own reading.
		Assert.InRange((long)calls[2][3] + 900000, end - 1000, end);
		// Adding back the 900000 ms, the last two reminders fall 3600000 and 7200000 ms before the
		// end, one and two hours ahead of 13:00.
		Assert.Equal(new object[] { (long)calls[2][3] - 2700000, (long)calls[2][3] - 6300000 }, calls.Skip(3).Select(c => c[3]));
	}

	[Fact]
	public void RemindersLeaveOutWhatIsPastOrEarned()
	{
		// At 11 the two-hour reminder would be at 11:00, already past, and with award 95 no points
		// reminder is sent, so only the 15-minute and one-hour ones remain.
		SetHour(11);
		PlayerPrefs.SetInt("award", 95);
		Put<NotificationExample>();
		Frames(1);
		var calls = AndroidJavaClass.Calls;
		Assert.Equal(new[] { "Dans 15 minutes c'est fini.", "Dans 1 heure c'est la fin." }, calls.Skip(1).Select(c => (string)c[5]));
	}

	[Fact]
	public void MedalAndTrophyAreEarnedOnce()
	{
		PlayerPrefs.SetInt("tempsScoreMeilleur", 20);
		PlayerPrefs.SetInt("vitesseScoreMeilleur", 5);
		PlayerPrefs.SetInt("hauteureScoreMeilleur", 3);
		PlayerPrefs.SetInt("award", 10);
		var medal = Fill(Put<BtnCheck>());
		medal.ActifTemp = true;
		medal.tempRequi = 15;
		medal.ID = 4;
		var trophy = Fill(Put<BtnCheck>());
		trophy.final = true;
		trophy.tempRequi = 10;
		trophy.vitesseRequi = 4;
		trophy.hauteureRequi = 2;
		trophy.ID = 9;
		Frames(1);
		Assert.False(medal.medaille.activeSelf);
		// The second click must not pay again: award goes from 10 to 16 once and medaille4 holds
		// 22.
		Click(medal);
		Click(medal);
		Assert.True(medal.medaille.activeSelf);
		Assert.Equal(22, PlayerPrefs.GetInt("medaille4"));
		Assert.Equal(16, PlayerPrefs.GetInt("award"));
		// The trophy needs all three bests above their requirements: 20 > 10, 5 > 4 and 3 > 2.
		Click(trophy);
		Assert.Equal(22, PlayerPrefs.GetInt("wowniveau"));
		// sppp reads the stored trophy on its first frame and shows an object that started hidden.
		var shelf = Put<sppp>();
		shelf.you = Obj("you", false);
		Frames(1);
		Assert.True(shelf.you.activeSelf);
	}

	[Fact]
	public void MedalNeedsMoreThanTheRequirement()
	{
		// Each best equals its requirement, 15 against 15 and 2 against 2, and equality is not
		// enough.
		PlayerPrefs.SetInt("tempsScoreMeilleur", 15);
		PlayerPrefs.SetInt("vitesseScoreMeilleur", 9);
		PlayerPrefs.SetInt("hauteureScoreMeilleur", 2);
		var exact = Fill(Put<BtnCheck>());
		exact.ActifTemp = true;
		exact.tempRequi = 15;
		exact.ID = 1;
		var trophy = Fill(Put<BtnCheck>());
		trophy.final = true;
		// vitesseRequi and tempRequi stay 0, so speed 9 and time 15 pass; the height of 2 against
		// 2 is what keeps the trophy back.
		trophy.ActifVitesse = true;
		trophy.hauteureRequi = 2;
		trophy.ID = 2;
		Frames(1);
		Click(exact);
		Click(trophy);
		Assert.False(exact.medaille.activeSelf);
		Assert.False(trophy.medaille.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("award"));
		Assert.Equal(0, PlayerPrefs.GetInt("wowniveau"));
		var shelf = Put<sppp>();
		// With no trophy stored, sppp hides an object that starts active.
		shelf.you = Obj("you");
		Frames(1);
		Assert.False(shelf.you.activeSelf);
	}

	[Fact]
	public void SceneChangesAfterTheDelay()
	{
		var s = Put<ChangeSceneAfterDelayScript>();
		s._nextScene = "menu";
		s._delay = 1;
		// 0.9 s falls short of the one-second delay and the extra 0.2 s passes it.
		Engine.Run(0.9f);
		Assert.Null(Loaded);
		Engine.Run(0.2f);
		Assert.Equal("menu", Loaded);
	}

	[Fact]
	public void PauseHoldsGameTimeUntilResumed()
	{
		var pause = Put<timebtn>();
		pause.XX = 0;
		var s = Put<ChangeSceneAfterDelayScript>();
		s._nextScene = "menu";
		s._delay = 1;
		Frames(1);
		// The pause click sets timeScale to 0, so three seconds of Engine.Run must not finish the
		// one-second scene timer.
		Click(pause);
		Assert.Equal(0, Time.timeScale);
		Engine.Run(3);
		Assert.Null(Loaded);
		// accremise puts timeScale back to 1 on its frame, after which 1.1 s is enough for the
		// timer to fire.
		Put<accremise>();
		Frames(1);
		Assert.Equal(1, Time.timeScale);
		Engine.Run(1.1f);
		Assert.Equal("menu", Loaded);
	}

	[Fact]
	public void EndOfRunObjectShowsAfterOneSecond()
	{
		// With audiodujeu never set, reading 0, the object appears once one second has passed.
		var s = Put<activequandjeufini>();
		s.GO = Obj("GO", false);
		Engine.Run(0.9f);
		Assert.False(s.GO.activeSelf);
		Engine.Run(0.2f);
		Assert.True(s.GO.activeSelf);
	}

	[Fact]
	public void EndOfRunObjectWaitsForTheRunToEndThenStays()
	{
		// audiodujeu 1 keeps the object hidden even after 1.5 s, longer than the delay that shows
		// it when it reads 0.
		PlayerPrefs.SetInt("audiodujeu", 1);
		var s = Put<activequandjeufini>();
		s.GO = Obj("GO");
		Engine.Run(1.5f);
		Assert.False(s.GO.activeSelf);
		PlayerPrefs.SetInt("audiodujeu", 0);
		Frames(1);
		// Setting audiodujeu back to 1 checks that once shown the object stays shown.
		PlayerPrefs.SetInt("audiodujeu", 1);
		Frames(1);
		Assert.True(s.GO.activeSelf);
	}

	[Fact]
	public void CarColourIsPickedAndShown()
	{
		// Award 31 is above the 30 that the next test shows is not enough for colour 3, so its
		// button is active.
		PlayerPrefs.SetInt("award", 31);
		var colour = Put<ahleyou>();
		colour.IDYOU = 3;
		var car = Fill(Put<colorvoiture>());
		Frames(1);
		Assert.True(colour.gameObject.activeSelf);
		Click(colour);
		Frames(1);
		Assert.Equal(3, PlayerPrefs.GetInt("colorvoiture"));
		Assert.True(car.you3.activeSelf);
		Assert.False(car.you1.activeSelf);
		// After two frames of oooook, you1 shows again although colour 3 was picked.
		Put<oooook>();
		Frames(2);
		Assert.True(car.you1.activeSelf);
	}

	[Fact]
	public void ColourNotYetEarnedCannotBePicked()
	{
		// At exactly 30 the third colour stays hidden and clicking it stores nothing, so colour 3
		// needs more than 30.
		PlayerPrefs.SetInt("award", 30);
		var first = Put<ahleyou>();
		first.IDYOU = 1;
		var third = Put<ahleyou>();
		third.IDYOU = 3;
		var car = Fill(Put<colorvoiture>());
		Frames(1);
		Assert.True(first.gameObject.activeSelf);
		Assert.False(third.gameObject.activeSelf);
		Click(third);
		Assert.Equal(0, PlayerPrefs.GetInt("colorvoiture"));
		Assert.False(car.you3.activeSelf);
	}

	[Fact]
	public void PendingAwardIsGrantedAndUnlocksALevel()
	{
		PlayerPrefs.SetInt("award", 30);
		Put<awardactive>().cause = "Nouvelle partie";
		var pending = Put<awardno>();
		pending.award = Obj("award", false);
		Put<award>();
		var cause = Put<causeaward>();
		var xp = Put<nombredexp>();
		var gated = Put<nbxp>();
		// numxp equals the award after the grant, 31, and the gated object still shows, so for
		// nbxp reaching the number is enough, unlike the medals.
		gated.numxp = 31;
		gated.gmobj = Obj("gmobj", false);
		Frames(1);
		Assert.True(pending.award.activeSelf);
		Assert.Equal(31, PlayerPrefs.GetInt("award"));
		Assert.Equal(0, PlayerPrefs.GetInt("rajoutewp"));
		Assert.Equal("niv2", Loaded);
		Assert.Equal("Nouvelle partie", cause.GetComponent<TextMesh>().text);
		Assert.Equal("31 XP", xp.GetComponent<TextMesh>().text);
		Assert.True(gated.gmobj.activeSelf);
	}

	[Fact]
	public void AwardIsGrantedOnceAndEachLevelUnlocksOnce()
	{
		// Two award scripts in one frame with one pending flag grant a single point: 94 becomes
		// 95, not 96.
		PlayerPrefs.SetInt("award", 94);
		PlayerPrefs.SetInt("rajoutewp", 1);
		Put<award>();
		Put<award>();
		Frames(1);
		Assert.Equal(95, PlayerPrefs.GetInt("award"));
		Assert.Equal(1234, PlayerPrefs.GetInt("awrdniv2"));
		Assert.Equal(1234, PlayerPrefs.GetInt("awrdniv3"));
		// Both level markers are set, yet only niv3 is loaded, so a level reached earlier is
		// marked without being loaded again.
		Assert.Equal(new[] { "niv3" }, Engine.Levels);
		PlayerPrefs.SetInt("rajoutewp", 1);
		// The grant to 96 loads nothing more, since both level markers are already set.
		Put<award>();
		Frames(1);
		Assert.Equal(96, PlayerPrefs.GetInt("award"));
		Assert.Single(Engine.Levels);
	}

	[Fact]
	public void NewGameBonusesAreFlaggedOnce()
	{
		PlayerPrefs.SetInt("award", 148);
		var box = Put<ajout>();
		box.plus = 5;
		box.megaboite = true;
		Put<nouvjeu>().cause = "Nouveau jeu";
		Put<nouvjeux>().intier = "premierdefi";
		Frames(1);
		// 148 plus the box's 5 gives 153; megaboite also sets vitessedusp to 7.
		Assert.Equal(153, PlayerPrefs.GetInt("award"));
		Assert.Equal(7, PlayerPrefs.GetInt("vitessedusp"));
		Assert.Equal(12345, PlayerPrefs.GetInt("premierdefi"));
		Assert.Equal(1, PlayerPrefs.GetInt("rajoutewp"));
		// Clearing the flag and running three more frames shows that nouvjeu raises it once, not
		// every frame.
		PlayerPrefs.SetInt("rajoutewp", 0);
		Frames(3);
		Assert.Equal(0, PlayerPrefs.GetInt("rajoutewp"));
		// nouvjeu2 is a separate bonus, so it raises the flag again and stores its own cause.
		Put<nouvjeu2>().cause = "Deuxieme jeu";
		Frames(1);
		Assert.Equal(1, PlayerPrefs.GetInt("rajoutewp"));
		Assert.Equal("Deuxieme jeu", PlayerPrefs.GetString("causeaward"));
	}

	[Fact]
	public void AwardScreenGoesBackToTheMenuWithNoPendingAward()
	{
		Put<awardyouyoulechi>();
		Frames(1);
		Assert.Equal("acceuil", Loaded);
		PlayerPrefs.SetInt("rajoutewp", 1);
		PlayerPrefs.SetInt("award", 61);
		PlayerPrefs.SetString("att", "..........");
		// This screen only routes by what is held: award stays at 61, niv3 is loaded and att is
		// emptied.
		Put<awardyouyoulechi>();
		Frames(1);
		Assert.Equal("niv3", Loaded);
		Assert.Equal(61, PlayerPrefs.GetInt("award"));
		Assert.Equal("", PlayerPrefs.GetString("att"));
	}

	[Fact]
	public void PlatformMovesBetweenItsStartAndTheMove()
	{
		var s = Put<avancerec>();
		s.transform.position = new Vector3(10, 2, 0);
		s.axeX = true;
		s.axeXmove = 4;
		// low starts above and high below any x the platform reaches, so the first readings
		// replace both; low skips the first 100 frames, which take the platform out to its far
		// end.
		float low = 20, high = 0;
		for (int i = 0; i < 300; i++)
		{
			Frames(1);
			if (i >= 100) low = Math.Min(low, s.transform.position.x);
			high = Math.Max(high, s.transform.position.x);
			Assert.Equal(2, s.transform.position.y);
		}
		// Starting at x 10 with a move of 4, the platform must reach about 14 and come back to
		// about 10, with y held at 2.
		Assert.InRange(high, 13.9f, 14.1f);
		Assert.InRange(low, 9.9f, 10.1f);
	}

	[Fact]
	public void SceneryAndWheelsMoveWithTheGameSpeed()
	{
		PlayerPrefs.SetInt("vitessedujeu", 2);
		var scenery = Put<bas>();
		scenery.transform.position = new Vector3(30, 1, 0);
		var wheel = Put<rotationpneu>();
		var tyres = Put<pneusvoiture>();
		tyres.thrust = 2;
		Engine.Run(0.6f);
		// From x 30 the scenery has gone 2.4 in 0.6 s at game speed 2; by 1.6 s it must be past
		// -30, with y still 1.
		Assert.InRange(scenery.transform.position.x, 32.3f, 32.5f);
		// right.x near 1 at 0.6 s and near -1 at 0.9 s means the wheel turned about half a turn in
		// those 0.3 s.
		Assert.InRange(wheel.transform.right.x, 0.99f, 1);
		Engine.Run(0.3f);
		Assert.InRange(wheel.transform.right.x, -1, -0.99f);
		// With thrust 2 the tyres move back along x past -0.5 while y stays 0.
		Assert.True(tyres.transform.position.x < -0.5f);
		Assert.Equal(0, tyres.transform.position.y);
		Engine.Run(0.7f);
		Assert.True(scenery.transform.position.x < -30);
		Assert.Equal(1, scenery.transform.position.y);
	}

	[Fact]
	public void BonusPickedGoesIntoTheSlotTapped()
	{
		var bonus = Put<idtempbonus>();
		bonus.idpneus = 5;
		var slot = Put<idtouchbonus3>();
		var icons = Fill(Put<bonus1>());
		icons.bonusno = 3;
		Frames(1);
		Click(bonus);
		// The picked bonus 5 is held until a slot is tapped, and idtouchbonus3 stores it under its
		// own key.
		Click(slot);
		Frames(1);
		Assert.Equal(5, PlayerPrefs.GetInt("idtouchbonus3"));
		Assert.True(icons.id22.activeSelf);
		Assert.False(icons.id11.activeSelf);
	}

	[Fact]
	public void BonusSlotsKeepTheirOwnKeysAndTheRunReadsThemOnce()
	{
		PlayerPrefs.SetInt("idtempbonus", 12);
		var first = Put<idtouchbonus1>();
		first.idpneus = 4;
		var run = Fill(Put<bonus1>());
		run.bonusno = 4;
		run.jeu = true;
		Frames(1);
		// The idtempbonus value 12 is stored under idtouchbonus4, after idpneus 4, while
		// idtouchbonus1 stays 0.
		Click(first);
		Frames(1);
		Assert.Equal(12, PlayerPrefs.GetInt("idtouchbonus4"));
		Assert.Equal(0, PlayerPrefs.GetInt("idtouchbonus1"));
		// With jeu set, bonus1 reads slot 4 into valeur and leaves nouvid12 hidden.
		Assert.False(run.nouvid12.activeSelf);
		Assert.Equal(12, run.valeur);
	}

	[Fact]
	public void RunStartBonusesAreAddedOnceAfterTenFrames()
	{
		PlayerPrefs.SetInt("vitessedusp", 7);
		Put<bonustemp>().temp_en_plus = 2;
		Put<bonushaut>().haut_en_plus = 1.5f;
		Put<bonusvitesse>().youyoubool = true;
		var body = Put<hauteur>();
		// Nine frames are one short of the ten the bonuses wait for, so nothing is stored and the
		// body is still at 0.
		Frames(9);
		Assert.Equal(0, PlayerPrefs.GetInt("tempdujeu"));
		Assert.Equal(0, body.transform.position.y);
		// Thirty frames in all: each bonus is added once, so tempdujeu is 2 and not 2 for every
		// frame after the tenth.
		Frames(21);
		Assert.Equal(2, PlayerPrefs.GetInt("tempdujeu"));
		Assert.Equal(1.5f, PlayerPrefs.GetFloat("hautdujeu"));
		Assert.Equal(3, PlayerPrefs.GetInt("vitessedujeu"));
		Assert.InRange(body.transform.position.y, 0.55f, 0.65f);
	}

	[Fact]
	public void ConnectionIsOneOnlyForTheExpectedPage()
	{
		// With no page served the check stores 0.
		Put<internetcone>();
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("connection"));
		foreach (var (page, connection) in new[] { ("<html><body>Pas de connexion</body></html>", 0), ("<!doctype html><html itemscope=\"\" itemtype=\"http://schema.org/WebPage\" lang=\"fr\">", 1) })
		{
			// Each page is fetched through the proxy, and only the one that begins like the
			// expected page gives 1.
			Proxy(Serve(page));
			Put<internetcone>();
			Frames(1);
			Assert.Equal(connection, PlayerPrefs.GetInt("connection"));
		}
		// connection now reads 1, so checkcon hides its object and internetdesactiv shows its own.
		var off = Put<checkcon>();
		off.connection = Obj("connection");
		var on = Put<internetdesactiv>();
		on.connection = Obj("connection", false);
		Frames(1);
		Assert.False(off.connection.activeSelf);
		Assert.True(on.connection.activeSelf);
	}

	/// <summary>Answers one request on loopback with the page.</summary>
	static int Serve(string page)
	{
		// Port 0 lets the system pick a free port, read back from LocalEndpoint once Start has
		// bound it.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		// The answer runs on the thread pool, so Serve returns the port at once and the game's
		// request is accepted later.
		Task.Run(() =>
		{
			using (TcpClient client = listener.AcceptTcpClient())
			using (NetworkStream stream = client.GetStream())
			{
				var reader = new StreamReader(stream);
				// Reads the request's header lines up to the blank line that ends them before
				// answering.
				while (!string.IsNullOrEmpty(reader.ReadLine())) { }
				// Content-Length takes the string's length, which matches the bytes sent because
				// both pages are ASCII.
				stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + page.Length + "\r\nConnection: close\r\n\r\n" + page));
			}
			// After one answer the listener stops, so each Serve call serves a single fetch.
			listener.Stop();
		});
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	[Fact]
	public void RunIsTimedAndItsFiguresStored()
	{
		var car = Obj("voiture");
		Put<manager>();
		Put<bonustemp>().temp_en_plus = 1;
		Put<bonusvitesse>().vitesse_en_plus = 5;
		var time = Put<temps>();
		Put<hauteure>();
		Put<ht>().gameobject = car;
		Put<vitesse>();
		var defi = Put<defiAnalizor>();
		defi.voiture = car;
		defi.UIBoxResultat = Obj("UIBoxResultat");
		Put<verdict>().DefiAnalizorScriptValue = defi;
		PlayerPrefs.SetInt("vitesseScoreMeilleur", 9);
		Engine.Run(3);
		// The car is lifted to y 3.4; the stored height 3 shows the figure is cut to whole units.
		car.transform.position = new Vector3(0, 3.4f, 0);
		Assert.Equal(1, PlayerPrefs.GetInt("audiodujeu"));
		Assert.Equal("3", time.GetComponent<TextMesh>().text);
		Engine.Run(1.3f);
		// By 4.3 s the run has ended: audiodujeu is back to 0 and the result box stays hidden for
		// now.
		Assert.Equal(0, PlayerPrefs.GetInt("audiodujeu"));
		Assert.False(defi.UIBoxResultat.activeSelf);
		Assert.Equal(4, PlayerPrefs.GetInt("tempdujeudef"));
		Assert.Equal(4, PlayerPrefs.GetInt("tempsdujeu"));
		Assert.Equal(3, PlayerPrefs.GetInt("hauteurdujeudef"));
		Assert.Equal(5, PlayerPrefs.GetInt("vitessedujeudef"));
		// Each best keeps the larger value: time 4 and height 3 beat the unset 0, while the stored
		// speed 9 beats the run's 5.
		Assert.Equal(new[] { 4, 9, 3 }, new[] { "tempsScoreMeilleur", "vitesseScoreMeilleur", "hauteureScoreMeilleur" }.Select(PlayerPrefs.GetInt));
		// One more second and the result box shows.
		Engine.Run(1);
		Assert.True(defi.UIBoxResultat.activeSelf);
	}

	[Fact]
	public void TyreIsPickedAndFitted()
	{
		PlayerPrefs.SetInt("tutoriel", 1234);
		PlayerPrefs.SetInt("award", 1);
		var third = Put<idtemp>();
		third.idpneus = 3;
		var fourth = Put<idtemp>();
		fourth.idpneus = 4;
		var front = Put<touchpneu1>();
		var back = Put<touchpneu2>();
		var shown1 = Fill(Put<pneu1>());
		var shown2 = Fill(Put<pneu2>());
		Frames(1);
		// With award 1, tyre 4 is still locked while tyre 3 can be picked.
		Assert.False(fourth.gameObject.activeSelf);
		Assert.True(shown1.id11.activeSelf);
		Click(third);
		Click(front);
		// One pick fits every wheel tapped after it, so front and back both show tyre 3.
		Click(back);
		Frames(1);
		Assert.Equal(3, PlayerPrefs.GetInt("idpneutouch1"));
		Assert.True(shown1.id31.activeSelf);
		Assert.False(shown1.id11.activeSelf);
		Assert.True(shown2.id31.activeSelf);
	}

	[Fact]
	public void TyresFollowTheTutorialAndTheAward()
	{
		var tyre = Put<idtemp>();
		tyre.idpneus = 12;
		Frames(1);
		// Without the tutorial marker 1234, tyre 12 stays hidden.
		Assert.False(tyre.gameObject.activeSelf);
		PlayerPrefs.SetInt("tutoriel", 1234);
		tyre = Put<idtemp>();
		tyre.idpneus = 12;
		Frames(1);
		// Once tutoriel holds 1234, tyre 12 shows even with award 0, while tyre 10 is still hidden
		// at award 3.
		Assert.True(tyre.gameObject.activeSelf);
		PlayerPrefs.SetInt("award", 3);
		tyre = Put<idtemp>();
		tyre.idpneus = 10;
		Frames(1);
		Assert.False(tyre.gameObject.activeSelf);
		PlayerPrefs.SetInt("award", 4);
		tyre = Put<idtemp>();
		tyre.idpneus = 12;
		Frames(1);
		Assert.True(tyre.gameObject.activeSelf);
	}

	[Fact]
	public void WatchedAdLoadsTheReward()
	{
		var s = Put<pubcoin>();
		s.chouchou = "chouchou";
		Frames(1);
		Click(s);
		Assert.Equal("chouchou", Loaded);
	}

	[Fact]
	public void ResetClearsTheGroupsChosen()
	{
		foreach (string key in new[] { "award", "idpneu", "medaille7", "wowniveau", "tutoriel" }) PlayerPrefs.SetInt(key, 22);
		var s = Put<reinit>();
		// voiture and victoires clear the car and win keys but leave tutoriel at 22; only debut
		// resets it.
		s.voiture = true;
		s.victoires = true;
		Frames(1);
		Assert.Equal(new[] { 0, 0, 0, 0, 22 }, new[] { "award", "idpneu", "medaille7", "wowniveau", "tutoriel" }.Select(PlayerPrefs.GetInt));
		Put<reinit>().debut = true;
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("tutoriel"));
	}

	[Fact]
	public void EscapeGoesBack()
	{
		Put<retourne>();
		// Three frames with no key pressed load nothing; the Escape press is seen on the next
		// frame.
		Frames(3);
		Assert.Null(Loaded);
		Engine.Press(KeyCode.Escape);
		Frames(1);
		Assert.Equal("acceuil", Loaded);
	}

	[Fact]
	public void KeptObjectOutlivesASceneLoad()
	{
		var kept = Put<dontdetruire>("audiodujeu");
		var other = Obj("autre");
		var door = Put<mouseClic>();
		Frames(1);
		Click(door);
		Assert.False(kept.gameObject.destroyed);
		// The click's load destroys the other object but not the kept one.
		Assert.True(other.destroyed);
		var board = Obj("Scoreboard");
		// detruire then destroys the kept object and the Scoreboard, so kept objects live only
		// until it runs.
		Put<detruire>();
		Frames(1);
		Assert.True(kept.gameObject.destroyed);
		Assert.True(board.destroyed);
	}

	[Fact]
	public void ClickClosesOrSwapsTheBox()
	{
		var close = Fill(Put<fermerboite>());
		var swap = Fill(Put<fermerboite2>());
		// boite2 starts hidden, so showing it proves the swap.
		swap.boite2.SetActive(false);
		Frames(1);
		Click(close);
		Click(swap);
		Assert.False(close.boite.activeSelf);
		Assert.False(swap.boite.activeSelf);
		Assert.True(swap.boite2.activeSelf);
	}

	[Fact]
	public void GateShowsOnceANameIsSaved()
	{
		PlayerPrefs.SetString("pseudodujeu", "JoueurNon");
		var s = Fill(Put<inputIsOk>());
		Frames(1);
		Assert.False(s.myObject.activeSelf);
		// JoueurNon, the default name, keeps the gate hidden; a real padded name opens it on the
		// next frame without the script being placed again.
		PlayerPrefs.SetString("pseudodujeu", "Anna     ");
		Frames(1);
		Assert.True(s.myObject.activeSelf);
	}

	[Fact]
	public void FirstRunIsSentToTheTutorialOnce()
	{
		Put<tutoriel>()._nextScene = "tuto1";
		Frames(1);
		Assert.Equal("tuto1", Loaded);
		Assert.Equal(1234, PlayerPrefs.GetInt("tutoriel"));
		// With 1234 stored, neither a second tutoriel nor verifyTUTO loads anything, so
		// Engine.Levels keeps its one entry.
		Put<tutoriel>()._nextScene = "tuto1";
		Put<verifyTUTO>();
		Frames(2);
		Assert.Single(Engine.Levels);
	}

	[Fact]
	public void NoAwardAndNoTutorialGoBackToTheMenu()
	{
		Put<verifyscript2>();
		Frames(1);
		Assert.Equal("acceuil", Loaded);
		PlayerPrefs.SetInt("award", 1);
		// With award 1 but still no tutorial marker, tuto is loaded, the second entry in
		// Engine.Levels.
		Put<verifyscript2>();
		Put<verifyTUTO>();
		Frames(1);
		Assert.Equal("tuto", Loaded);
		Assert.Equal(2, Engine.Levels.Count);
	}

	[Fact]
	public void CountdownRunsToTheEndOfTheNoonHour()
	{
		SetHour(10);
		DateTime now = DateTime.Now;
		var s = Put<networktime>();
		Frames(1);
		// At hour 10 the count runs to 12:59:59: 2 hours plus the minutes and seconds left in this
		// hour, so at 10:20:30 it is 7200 + 39*60 + 29 = 9569 s; the range allows the second to
		// tick.
		int expected = 2 * 3600 + (59 - now.Minute) * 60 + 59 - now.Second;
		Assert.InRange(s.allrestesec, expected - 1, expected);
		Assert.Equal(2, s.resteheure);
	}
}
