/*
 * Generates a random noble house and keeps its UI text in step with it. The roll methods fill the
 * public fields, mostly from dice totals, and the receive methods take the same fields from input
 * fields and a dropdown. Update then copies every field into the Text labels each frame. Stats are
 * kept in two layers: a base set filled by rollResources from the kingdom, and an event set filled
 * by rollEvent. Only their sum, floored at zero, is shown, and rollHouseGenerator runs the full
 * sequence in the order the dependencies need.
 */
using UnityEngine;
using UnityEngine.UI;

public class HouseUpdate : MonoBehaviour {

	public enum StartingKingdoms {
		KingsLanding,
		Dragonstone,
		TheNorth,
		TheIronIslands,
		TheRiverlands,
		TheMountainsOfTheMoon,
		TheWesterlands,
		TheReach,
		TheStormlands,
		Dorne
	}

	public enum EventList {
		Doom,
		Defeat,
		Catastrophe,
		Madness,
		InvasionRevolt,
		Scandal,
		Treachery,
		Decline,
		Infrastructure,
		Ascent,
		Favor,
		Victory,
		Villain,
		Glory,
		Conquest,
		Windfall,
		NoEvent
	}

	public enum FoundationPeriods {
		New,
		Recent,
		Established,
		Old,
		VeryOld,
		Ancient
	}

	public string _houseName = "House Name";
	public string _kingdom = "Kingdom";
	public string _familyMotto = "Family motto";
	public string _lordName = "House Lord";
	public string _foundationAge = "Foundation Age";

	/// <summary>
	/// How many leading slots of _houseEvents are in use and shown. It starts at 1, so one "Event"
	/// label is visible before any roll, and rollEvents raises it to at least 1.
	/// </summary>
	private int numberOfEvents = 1;
	/// <summary>
	/// Event slots in roll order, with unused slots holding NoEvent. Its length drives the loops in
	/// Start, Update and rollEvents, so t_events needs at least as many labels.
	/// </summary>
	public EventList[] _houseEvents = new EventList[9];

	public StartingKingdoms _kingdomID = StartingKingdoms.Dorne;
	public int _defense;
	public int _influense;
	public int _lands;
	public int _law;
	public int _population;
	public int _power;
	public int _wealth;

	/// <summary>
	/// Event modifiers added on top of the base stats above. rollEvents zeroes them and rollEvent
	/// accumulates into them, so re-rolling the kingdom keeps them while re-rolling events replaces
	/// them.
	/// </summary>
	public int _edefense;
	public int _einfluense;
	public int _elands;
	public int _elaw;
	public int _epopulation;
	public int _epower;
	public int _ewealth;

	public FoundationPeriods _foundationAgeID;

	public Text t_houseName;
	public Text t_kingdom;
	public Text t_familyMotto;
	public Text t_lordName;
	public Text t_foundationAge;
	public Text t_defense;
	public Text t_influense;
	public Text t_lands;
	public Text t_law;
	public Text t_population;
	public Text t_power;
	public Text t_wealth;

	/// <summary>
	/// Event labels, indexed in parallel with _houseEvents.
	/// </summary>
	public Text[] t_events = new Text[9];

	public Dropdown _foundationSelector;

	// Use this for initialization
	void Start () {

		// Marks every slot empty so EventToString shows the placeholder until rollEvents runs.
		for (int i = 0; i < _houseEvents.GetLength (0); i++) {
			_houseEvents [i] = EventList.NoEvent;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// Every field is pushed to its label each frame, so a value changed by a roll or an input
		// callback shows up on the next frame without further calls.
		t_houseName.text = _houseName;
		t_kingdom.text = _kingdom;
		t_familyMotto.text = "\"" + _familyMotto + "\"";
		t_lordName.text = _lordName;
		t_foundationAge.text = _foundationAge;

		// Each stat shows base plus event modifier, floored at zero. For example, a base defense
		// of 5 with a modifier of -8 gives -3, so "0" is shown while both stored fields keep their
		// signed values.
		if (_defense + _edefense < 0) {
			t_defense.text = "0";
		} else {
			t_defense.text = (_defense + _edefense).ToString ();
		}
		if (_influense + _einfluense < 0) {
			t_influense.text = "0";
		} else {
			t_influense.text = (_influense + _einfluense).ToString ();
		}
		if (_lands + _elands < 0) {
			t_lands.text = "0";
		} else {
			t_lands.text = (_lands + _elands).ToString ();
		}
		if (_law + _elaw < 0) {
			t_law.text = "0";
		} else {
			t_law.text = (_law + _elaw).ToString ();
		}
		if (_population + _epopulation < 0) {
			t_population.text = "0";
		} else {
			t_population.text = (_population + _epopulation).ToString ();
		}
		if (_power + _epower < 0) {
			t_power.text = "0";
		} else {
			t_power.text = (_power + _epower).ToString ();
		}
		if (_wealth + _ewealth < 0) {
			t_wealth.text = "0";
		} else {
			t_wealth.text = (_wealth + _ewealth).ToString ();
		}

		for (int i = 0; i < _houseEvents.GetLength (0); i++) {

			// Slots past numberOfEvents are hidden rather than blanked, so their stale text never
			// shows. For example, with three events, labels 0 to 2 are enabled and 3 to 8 are
			// disabled.
			if (i >= numberOfEvents) {
				t_events [i].enabled = false;
			} else {
				t_events [i].text = EventToString (_houseEvents [i]);
				t_events [i].enabled = true;
			}	
		}
		
	}

	/// <summary>
	/// Random.Range with integers excludes its upper bound, so randomName is passed 2 or 3.
	/// </summary>
	public void rollHouseName () {

		int numberOfNames = UnityEngine.Random.Range (2, 4);
		_houseName = "House " + RollSomeDices.randomName (numberOfNames);
	}

	/// <summary>
	/// Typed names get the same "House " prefix as rolled ones.
	/// </summary>
	public void receiveNewHouseName (InputField newHouseName) {

		_houseName = "House " + newHouseName.text;

	}

	/// <summary>
	/// The case labels cover three-dice totals from 3 to 18, with most kingdoms taking two totals
	/// each, and any other total falls to Dorne. The base stats are re-rolled at the end because
	/// they depend on the kingdom chosen here.
	/// </summary>
	public void rollStartingKingdom () {

		switch (RollSomeDices.rollDices (3, 6)) {

		case 3:

			_kingdomID = StartingKingdoms.KingsLanding;
			_kingdom = "King’s Landing";
			break;

		case 4:

			_kingdomID = StartingKingdoms.Dragonstone;
			_kingdom = "Dragonstone";
			break;

		case 5:
		case 6:

			_kingdomID = StartingKingdoms.TheNorth;
			_kingdom = "The North";
			break;

		case 7:

			_kingdomID = StartingKingdoms.TheIronIslands;
			_kingdom = "The Iron Islands";
			break;

		case 8:
		case 9:

			_kingdomID = StartingKingdoms.TheRiverlands;
			_kingdom = "The Riverlands";
			break;

		case 10:
		case 11:

			_kingdomID = StartingKingdoms.TheMountainsOfTheMoon;
			_kingdom = "The Mountains of the Moon";
			break;

		case 12:
		case 13:

			_kingdomID = StartingKingdoms.TheWesterlands;
			_kingdom = "The Westerlands";
			break;

		case 14:
		case 15:

			_kingdomID = StartingKingdoms.TheReach;
			_kingdom = "The Reach";
			break;

		case 16:
		case 17:

			_kingdomID = StartingKingdoms.TheStormlands;
			_kingdom = "The Stormlands";
			break;

		case 18:
		default:

			_kingdomID = StartingKingdoms.Dorne;
			_kingdom = "Dorne";
			break;

		}

		// Must run after _kingdomID is set above, since rollResources switches on it.
		rollResources ();

	}
	
	/// <summary>
	/// Builds 3 or 4 words, since Range's upper bound is exclusive. Each word comes from randomName
	/// with 2 to 5 and is followed by a space.
	/// </summary>
	public void rollFamilyMotto () {

		int numberOfWords = UnityEngine.Random.Range (3, 5);
		_familyMotto = string.Empty;

		for (int i = 0; i < numberOfWords; ++i) {
			_familyMotto += RollSomeDices.randomName (UnityEngine.Random.Range (2, 6)) + " ";
		}

		// Drops the trailing space left by the loop. The loop always appends at least three
		// spaces, so the string is never empty here.
		_familyMotto = _familyMotto.Remove (_familyMotto.Length - 1, 1);

	}

	/// <summary>
	/// Stored without quotes, because Update adds them when displaying.
	/// </summary>
	public void receiveNewFamilyMotto (InputField newFamilyMotto) {

		_familyMotto = newFamilyMotto.text;

	}

	/// <summary>
	/// A die of 6 gives the youngest age and 1 the oldest. The label is also written here directly,
	/// though Update rewrites it every frame.
	/// </summary>
	public void rollFoundationAge () {

		switch (RollSomeDices.rollDices (1, 6)) {
		case 6:
			_foundationAgeID = FoundationPeriods.New;
			_foundationAge = "New";
			break;
		case 5:
			_foundationAgeID = FoundationPeriods.Recent;
			_foundationAge = "Recent";
			break;
		case 4:
			_foundationAgeID = FoundationPeriods.Established;
			_foundationAge = "Established";
			break;
		case 3:
			_foundationAgeID = FoundationPeriods.Old;
			_foundationAge = "Old";
			break;
		case 2:
			_foundationAgeID = FoundationPeriods.VeryOld;
			_foundationAge = "Very Old";
			break;
		case 1:
			_foundationAgeID = FoundationPeriods.Ancient;
			_foundationAge = "Ancient";
			break;
		default:
			_foundationAge = "New";
			break;
		}
		t_foundationAge.text = _foundationAge;

	}

	/// <summary>
	/// Dropdown indexes 0 to 5 map to the enum in declaration order, from youngest to oldest, and
	/// any other index falls back to New.
	/// </summary>
	public void receiveFoundationAge (Dropdown newFoundationAge) {

		switch (newFoundationAge.value) {
		case 0:
			_foundationAgeID = FoundationPeriods.New;
			_foundationAge = "New";
			break;
		case 1:
			_foundationAgeID = FoundationPeriods.Recent;
			_foundationAge = "Recent";
			break;
		case 2:
			_foundationAgeID = FoundationPeriods.Established;
			_foundationAge = "Established";
			break;
		case 3:
			_foundationAgeID = FoundationPeriods.Old;
			_foundationAge = "Old";
			break;
		case 4:
			_foundationAgeID = FoundationPeriods.VeryOld;
			_foundationAge = "Very Old";
			break;
		case 5:
			_foundationAgeID = FoundationPeriods.Ancient;
			_foundationAge = "Ancient";
			break;
		default:
			_foundationAgeID = FoundationPeriods.New; 
			_foundationAge = "New";
			break;
		}

	}

	/// <summary>
	/// A result of 1 on the two-sided roll gives "Lady" and anything else gives "Lord".
	/// receiveNewLordName stores typed text without adding a title.
	/// </summary>
	public void rollLordName () {
		
		int numberOfNames = UnityEngine.Random.Range (2, 4);
		if (RollSomeDices.rollDices (1, 2) != 1) {
			_lordName = "Lord " + RollSomeDices.randomName (numberOfNames);
		} else {
			_lordName = "Lady " + RollSomeDices.randomName (numberOfNames);
		}

	}

	public void receiveNewLordName (InputField newLordName) {

		_lordName = newLordName.text;

	}

	/// <summary>
	/// Sets each base stat from a fixed kingdom modifier between -10 and 20, then adds a seven-dice
	/// roll; for example, King's Landing law is 20 plus that roll. Event modifiers are left
	/// untouched.
	/// </summary>
	public void rollResources () {

		switch (_kingdomID) {
		case StartingKingdoms.KingsLanding:
			_defense = 5;
			_influense = -5;
			_lands = -5;
			_law = 20;
			_population = 5;
			_power = -5;
			_wealth = -5;
			break;
		case StartingKingdoms.Dragonstone:
			_defense = 20;
			_influense = -5;
			_lands = -5;
			_law = 5;
			_population = 0;
			_power = 0;
			_wealth = -5;
			break;
		case StartingKingdoms.TheNorth:
			_defense = 5;
			_influense = 10;
			_lands = 20;
			_law = -10;
			_population = -5;
			_power = -5;
			_wealth = -5;
			break;
		case StartingKingdoms.TheIronIslands:
			_defense = 10;
			_influense = -5;
			_lands = -5;
			_law = 0;
			_population = 0;
			_power = 10;
			_wealth = 0;
			break;
		case StartingKingdoms.TheRiverlands:
			_defense = -5;
			_influense = -5;
			_lands = 5;
			_law = 0;
			_population = 10;
			_power = 0;
			_wealth = 5;
			break;
		case StartingKingdoms.TheMountainsOfTheMoon:
			_defense = 20;
			_influense = 10;
			_lands = -5;
			_law = -10;
			_population = -5;
			_power = 0;
			_wealth = 0;
			break;
		case StartingKingdoms.TheWesterlands:
			_defense = -5;
			_influense = 10;
			_lands = -5;
			_law = -5;
			_population = -5;
			_power = 0;
			_wealth = 20;
			break;
		case StartingKingdoms.TheReach:
			_defense = -5;
			_influense = 10;
			_lands = 0;
			_law = -5;
			_population = 5;
			_power = 0;
			_wealth = 5;
			break;
		case StartingKingdoms.TheStormlands:
			_defense = 5;
			_influense = 0;
			_lands = -5;
			_law = 10;
			_population = -5;
			_power = 5;
			_wealth = 0;
			break;
		case StartingKingdoms.Dorne:
		default:
			_defense = 0;
			_influense = -5;
			_lands = 10;
			_law = -5;
			_population = 0;
			_power = 10;
			_wealth = 0;
			break;

		}

		// Each stat gets its own roll, so the seven totals vary independently.
		_defense += RollSomeDices.rollDices (7, 6);
		_influense += RollSomeDices.rollDices (7, 6);
		_lands += RollSomeDices.rollDices (7, 6);
		_law += RollSomeDices.rollDices (7, 6);
		_population += RollSomeDices.rollDices (7, 6);
		_power += RollSomeDices.rollDices (7, 6);
		_wealth += RollSomeDices.rollDices (7, 6);

	}

	/// <summary>
	/// Needs _foundationAgeID set first, by rollFoundationAge or receiveFoundationAge. Older houses
	/// add to the die, while New subtracts 2 and Recent subtracts 1; for example, Old with a die of
	/// 5 gives 6 events.
	/// </summary>
	public void rollEvents () {

		switch (_foundationAgeID) {
		case FoundationPeriods.New:
		default:
			numberOfEvents =  RollSomeDices.rollDices (1, 6) - 2;
			break;
		case FoundationPeriods.Recent:
			numberOfEvents =  RollSomeDices.rollDices (1, 6) - 1;
			break;
		case FoundationPeriods.Established:
			numberOfEvents =  RollSomeDices.rollDices (1, 6);
			break;
		case FoundationPeriods.Old:
			numberOfEvents =  RollSomeDices.rollDices (1, 6) + 1;
			break;
		case FoundationPeriods.VeryOld:
			numberOfEvents =  RollSomeDices.rollDices (1, 6) + 2;
			break;
		case FoundationPeriods.Ancient:
			numberOfEvents =  RollSomeDices.rollDices (1, 6) + 3;
			break;
		}

		// Clearing the modifiers first means each call replaces the previous events' effects
		// rather than stacking on them.
		_edefense = 0;
		_einfluense = 0;
		_elands = 0;
		_elaw = 0;
		_epopulation = 0;
		_epower = 0;
		_ewealth = 0;

		// Low rolls for New or Recent houses can give 0 or less (a die of 1 for New gives -1), so
		// the count is raised to one.
		if (numberOfEvents < 1) {
			numberOfEvents = 1;
		}

		// Clearing every slot keeps events from an earlier, longer roll out of the now unused
		// slots.
		for (int i = 0; i < _houseEvents.GetLength (0); i++) {
			_houseEvents [i] = EventList.NoEvent;
		}

		// Fills slots 0 to numberOfEvents - 1 in order. With a six-sided die, the largest count is
		// 9 for Ancient, which fits the nine slots.
		for (int i = 0; i < numberOfEvents; i++) {
			_houseEvents [i] = rollEvent ();
		}

	}

	/// <summary>
	/// One three-dice total picks the event, and each case changes only the event modifiers before
	/// returning its enum value. Totals 3 to 10 mostly lower stats, while 11 to 14, 16 and 18 raise
	/// them. Totals 15 and 17 mix gains and losses, and an unmatched total counts as Doom.
	/// </summary>
	public EventList rollEvent () {

		switch (RollSomeDices.rollDices (3, 6)) {
		case 3:
		default:
			_edefense -= RollSomeDices.rollDices (2, 6);
			_einfluense -= RollSomeDices.rollDices (2, 6);
			_elands -= RollSomeDices.rollDices (2, 6);
			_elaw -= RollSomeDices.rollDices (2, 6);
			_epopulation -= RollSomeDices.rollDices (2, 6);
			_epower -= RollSomeDices.rollDices (2, 6);
			_ewealth -= RollSomeDices.rollDices (2, 6);
			return EventList.Doom;
		case 4:
			_edefense -= RollSomeDices.rollDices (1, 6);
			_einfluense -= RollSomeDices.rollDices (1, 6);
			_elands -= RollSomeDices.rollDices (1, 6);
			_epopulation -= RollSomeDices.rollDices (1, 6);
			_epower -= RollSomeDices.rollDices (1, 6);
			_ewealth -= RollSomeDices.rollDices (1, 6);
			return EventList.Defeat;
		case 5:
			_elaw -= RollSomeDices.rollDices (1, 6);
			_epopulation -= RollSomeDices.rollDices (1, 6);
			_epower -= RollSomeDices.rollDices (1, 6);
			_ewealth -= RollSomeDices.rollDices (1, 6);
			return EventList.Catastrophe;
		case 6:
			// Each stat moves by 6 minus its own two-dice roll, so a roll of 4 adds 2 and a roll
			// of 9 subtracts 3.
			_edefense += 6 - RollSomeDices.rollDices (2, 6);
			_einfluense += 6 - RollSomeDices.rollDices (2, 6);
			_elands += 6 - RollSomeDices.rollDices (2, 6);
			_elaw += 6 - RollSomeDices.rollDices (2, 6);
			_epopulation += 6 - RollSomeDices.rollDices (2, 6);
			_epower += 6 - RollSomeDices.rollDices (2, 6);
			_ewealth += 6 - RollSomeDices.rollDices (2, 6);
			return EventList.Madness;
		case 7:
			_elaw -= RollSomeDices.rollDices (2, 6);
			_epopulation -= RollSomeDices.rollDices (1, 6);
			_epower -= RollSomeDices.rollDices (1, 6);
			_ewealth -= RollSomeDices.rollDices (1, 6);
			return EventList.InvasionRevolt;
		case 8:
			_einfluense -= RollSomeDices.rollDices (1, 6);
			_elands -= RollSomeDices.rollDices (1, 6);
			_epower -= RollSomeDices.rollDices (1, 6);
			return EventList.Scandal;
		case 9:
			_einfluense -= RollSomeDices.rollDices (1, 6);
			_elaw -= RollSomeDices.rollDices (1, 6);
			_epower += RollSomeDices.rollDices (1, 6);
			return EventList.Treachery;
		case 10:
			_einfluense -= RollSomeDices.rollDices (1, 6);
			_elands -= RollSomeDices.rollDices (1, 6);
			_epower -= RollSomeDices.rollDices (1, 6);
			_ewealth -= RollSomeDices.rollDices (1, 6);
			return EventList.Decline;
		case 11:

			// randomStat picks a stat, where 7 is defense and 1 is wealth, and otherStat picks a
			// second stat from the same table.
			int randomStat = RollSomeDices.rollDices (1, 7);
			// otherStat ranges from randomStat + 1 up to randomStat + 6, wrapped past 7, so it is
			// one of the other six stats.
			int otherStat = randomStat + RollSomeDices.rollDices (1, 6);
			// For example, randomStat 5 and a die of 4 give 9, which wraps to 2, so lands and
			// power each gain a die.
			if (otherStat > 7) {
				otherStat -= 7;
			}
			switch (randomStat) {
			case 7:
				_edefense += RollSomeDices.rollDices (1, 6);
				break;
			case 6:
				_einfluense += RollSomeDices.rollDices (1, 6);
				break;
			case 5:
				_elands += RollSomeDices.rollDices (1, 6);
				break;
			case 4:
				_elaw += RollSomeDices.rollDices (1, 6);
				break;
			case 3:
				_epopulation += RollSomeDices.rollDices (1, 6);
				break;
			case 2:
				_epower += RollSomeDices.rollDices (1, 6);
				break;
			case 1:
			default:
				_ewealth += RollSomeDices.rollDices (1, 6);
				break;

			}
			switch (otherStat) {
			case 7:
			default:
				_edefense += RollSomeDices.rollDices (1, 6);
				break;
			case 6:
				_einfluense += RollSomeDices.rollDices (1, 6);
				break;
			case 5:
				_elands += RollSomeDices.rollDices (1, 6);
				break;
			case 4:
				_elaw += RollSomeDices.rollDices (1, 6);
				break;
			case 3:
				_epopulation += RollSomeDices.rollDices (1, 6);
				break;
			case 2:
				_epower += RollSomeDices.rollDices (1, 6);
				break;
			case 1:
				_ewealth += RollSomeDices.rollDices (1, 6);
				break;
			}
			return EventList.Infrastructure;
		case 12:
			_einfluense += RollSomeDices.rollDices (1, 6);
			_elands += RollSomeDices.rollDices (1, 6);
			_epower += RollSomeDices.rollDices (1, 6);
			_ewealth += RollSomeDices.rollDices (1, 6);
			return EventList.Ascent;
		case 13:
			_einfluense += RollSomeDices.rollDices (1, 6);
			_elands += RollSomeDices.rollDices (1, 6);
			_elaw += RollSomeDices.rollDices (1, 6);
			_epower += RollSomeDices.rollDices (1, 6);
			return EventList.Favor;
		case 14:
			_edefense += RollSomeDices.rollDices (1, 6);
			_einfluense += RollSomeDices.rollDices (1, 6);
			_epower += RollSomeDices.rollDices (1, 6);
			return EventList.Victory;
		case 15:
			_einfluense += RollSomeDices.rollDices (1, 6);
			_elaw -= RollSomeDices.rollDices (1, 6);
			_epopulation -= RollSomeDices.rollDices (1, 6);
			_epower += RollSomeDices.rollDices (1, 6);
			return EventList.Villain;
		case 16:
			_edefense += RollSomeDices.rollDices (1, 6);
			_einfluense += RollSomeDices.rollDices (1, 6);
			_elaw += RollSomeDices.rollDices (1, 6);
			_epower += RollSomeDices.rollDices (1, 6);
			return EventList.Glory;
		case 17:
			_edefense -= RollSomeDices.rollDices (1, 6);
			_einfluense += RollSomeDices.rollDices (1, 6);
			_elands += RollSomeDices.rollDices (1, 6);
			_elaw -= RollSomeDices.rollDices (1, 6);
			_epopulation += RollSomeDices.rollDices (1, 6);
			_ewealth += RollSomeDices.rollDices (1, 6);
			return EventList.Conquest;
		case 18:
			_edefense += RollSomeDices.rollDices (1, 6);
			_einfluense += RollSomeDices.rollDices (2, 6);
			_elands += RollSomeDices.rollDices (1, 6);
			_elaw += RollSomeDices.rollDices (1, 6);
			_epopulation += RollSomeDices.rollDices (1, 6);
			_epower += RollSomeDices.rollDices (2, 6);
			_ewealth += RollSomeDices.rollDices (2, 6);
			return EventList.Windfall;
		}
	}

	/// <summary>
	/// NoEvent, and any value without a case, shows the generic "Event" label. The other names
	/// match the enum names exactly.
	/// </summary>
	public string EventToString (EventList eventIndex) {
		switch (eventIndex) {
		case EventList.NoEvent:
		default:
			return "Event";
		case EventList.Doom:
			return "Doom";
		case EventList.Defeat:
			return "Defeat";
		case EventList.Catastrophe:
			return "Catastrophe";
		case EventList.Madness:
			return "Madness";
		case EventList.InvasionRevolt:
			return "InvasionRevolt";
		case EventList.Scandal:
			return "Scandal";
		case EventList.Treachery:
			return "Treachery";
		case EventList.Decline:
			return "Decline";
		case EventList.Infrastructure:
			return "Infrastructure";
		case EventList.Ascent:
			return "Ascent";
		case EventList.Favor:
			return "Favor";
		case EventList.Victory:
			return "Victory";
		case EventList.Villain:
			return "Villain";
		case EventList.Glory:
			return "Glory";
		case EventList.Conquest:
			return "Conquest";
		case EventList.Windfall:
			return "Windfall";
		}
	}

	/// <summary>
	/// Order matters here. rollStartingKingdom re-rolls the base stats for the new kingdom, and
	/// rollFoundationAge must run before rollEvents, which reads the age it sets.
	/// </summary>
	public void rollHouseGenerator ()
	{
		rollHouseName ();
		rollStartingKingdom ();
		rollFamilyMotto ();
		rollFoundationAge ();
		rollLordName ();
		rollEvents ();
	}

}
