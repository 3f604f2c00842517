/*
 * Tests HouseUpdate by driving it the way Example does. Each test gets a house from
 * Example.newHouse with Start already run. It then calls a roll or receive method, runs Update
 * through update() so the labels refresh, and compares labels against fields. Many tests are
 * statistical: they loop hundreds or thousands of rolls and assert on the set of outcomes seen, so
 * they rest on UnityEngine.Random drawing from System.Random.Shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using Xunit;

public class HouseUpdateTests {

	// One word of randomName: its first letter in upper case, the rest in lower case.
	const string word = "[A-Z][a-z]+";

	/// <summary>
	/// xUnit creates a new instance of the class for every test, so each test starts from its own
	/// freshly started house.
	/// </summary>
	HouseUpdate house = Example.newHouse ();

	public HouseUpdateTests () {
		// Example.message takes params MonoBehaviour[], so the single house becomes a one-element
		// array.
		Example.message ("Start", house);
	}

	void update () {
		Example.message ("Update", house);
	}

	int[] resources () {
		// Same stat order as eventModifiers and the label array in
		// rollHouseGeneratorFillsTheSheet, which are indexed in parallel.
		return new int[] { house._defense, house._influense, house._lands, house._law, house._population, house._power, house._wealth };
	}

	int[] eventModifiers () {
		return new int[] { house._edefense, house._einfluense, house._elands, house._elaw, house._epopulation, house._epower, house._ewealth };
	}

	// How many event labels the sheet shows; they must be the first slots.
	int shownEvents () {
		// Update runs first so the enabled flags reflect the latest roll.
		update ();
		int shown = house.t_events.Count (label => label.enabled);
		// Enabled labels must be contiguous from slot 0: with 3 shown, slots 0 to 2 are enabled.
		Assert.All (house.t_events.Take (shown), label => Assert.True (label.enabled));
		return shown;
	}

	[Fact]
	public void rollHouseGeneratorFillsTheSheet () {
		house.rollHouseGenerator ();
		update ();
		Assert.Matches ("^House " + word + "$", house.t_houseName.text);
		Assert.Equal (house._kingdom, house.t_kingdom.text);
		Assert.Matches ("^\"" + word + "( " + word + "){2,3}\"$", house.t_familyMotto.text);
		Assert.Matches ("^(Lord|Lady) " + word + "$", house.t_lordName.text);
		Assert.Equal (house._foundationAge, house.t_foundationAge.text);
		int[] events = eventModifiers ();
		Text[] labels = { house.t_defense, house.t_influense, house.t_lands, house.t_law, house.t_population, house.t_power, house.t_wealth };
		for (int i = 0; i < labels.Length; i++) {
			// A label shows resource plus event modifier, floored at 0: for example, 3 and -7 show
			// "0".
			Assert.Equal (Math.Max (0, resources () [i] + events [i]).ToString (), labels [i].text);
		}
		int shown = shownEvents ();
		Assert.InRange (shown, 1, 9);
		Assert.All (house.t_events.Take (shown), label => Assert.NotEqual ("Event", label.text));
	}

	[Fact]
	public void houseNameIsRolledOrTyped () {
		house.rollHouseName ();
		Assert.Matches ("^House " + word + "$", house._houseName);
		house.receiveNewHouseName (new InputField { text = "Stark" });
		update ();
		Assert.Equal ("House Stark", house.t_houseName.text);
	}

	[Fact]
	public void startingKingdomSetsNameAndIdAndRollsItsResources () {
		var seen = new HashSet<HouseUpdate.StartingKingdoms> ();
		// 5000 rolls make it near certain that all ten kingdoms appear.
		for (int i = 0; i < 5000; i++) {
			house.rollStartingKingdom ();
			// The enum name must equal the kingdom name without spaces or ’, ignoring case, so
			// "The North" matches TheNorth.
			Assert.Equal (house._kingdomID.ToString (), house._kingdom.Replace (" ", "").Replace ("’", ""), ignoreCase: true);
			// Every kingdom's bases add up to 10, and seven 7d6 rolls add 49 to 294.
			Assert.InRange (resources ().Sum (), 59, 304);
			seen.Add (house._kingdomID);
		}
		Assert.Equal (10, seen.Count);
	}

	[Fact]
	public void familyMottoIsRolledOrTyped () {
		house.rollFamilyMotto ();
		Assert.Matches ("^" + word + "( " + word + "){2,3}$", house._familyMotto);
		house.receiveNewFamilyMotto (new InputField { text = "Steady and true" });
		update ();
		Assert.Equal ("\"Steady and true\"", house.t_familyMotto.text);
	}

	[Fact]
	public void foundationAgeIsRolledOrChosen () {
		var seen = new HashSet<HouseUpdate.FoundationPeriods> ();
		// 300 rolls are enough to expect all six periods.
		for (int i = 0; i < 300; i++) {
			house.rollFoundationAge ();
			Assert.Equal (house._foundationAgeID.ToString (), house._foundationAge.Replace (" ", ""));
			Assert.Equal (house._foundationAge, house.t_foundationAge.text);
			seen.Add (house._foundationAgeID);
		}
		Assert.Equal (6, seen.Count);
		for (int i = 0; i < 6; i++) {
			// Dropdown index i must select enum value i.
			house.receiveFoundationAge (new Dropdown { value = i });
			Assert.Equal ((HouseUpdate.FoundationPeriods) i, house._foundationAgeID);
			Assert.Equal (house._foundationAgeID.ToString (), house._foundationAge.Replace (" ", ""));
		}
	}

	[Fact]
	public void dropdownIndexOutOfRangeGivesNew () {
		house.receiveFoundationAge (new Dropdown { value = 5 });
		// Index 9 lies beyond the six periods, and the test expects New afterward.
		house.receiveFoundationAge (new Dropdown { value = 9 });
		update ();
		Assert.Equal (HouseUpdate.FoundationPeriods.New, house._foundationAgeID);
		Assert.Equal ("New", house.t_foundationAge.text);
	}

	[Fact]
	public void lordIsRolledOrTyped () {
		var titles = new HashSet<string> ();
		for (int i = 0; i < 100; i++) {
			house.rollLordName ();
			Assert.Matches ("^(Lord|Lady) " + word + "$", house._lordName);
			titles.Add (house._lordName.Split (' ') [0]);
		}
		// Both titles must turn up within 100 rolls.
		Assert.Equal (2, titles.Count);
		house.receiveNewLordName (new InputField { text = "Ser Duncan" });
		update ();
		Assert.Equal ("Ser Duncan", house.t_lordName.text);
	}

	[Fact]
	public void resourcesAreTheKingdomsBasePlusSevenDice () {
		house._kingdomID = HouseUpdate.StartingKingdoms.TheNorth;
		// TheNorth's base for each stat, in resources() order.
		int[] bases = { 5, 10, 20, -10, -5, -5, -5 };
		for (int i = 0; i < 1000; i++) {
			house.rollResources ();
			for (int j = 0; j < bases.Length; j++) {
				// What is left after the base must lie in 7..42, the range of seven six-sided
				// dice.
				Assert.InRange (resources () [j] - bases [j], 7, 42);
			}
		}
	}

	[Fact]
	public void historyRollsOneToNineEventsByAge () {
		// For each period index 0 to 5, these are the fewest and most events expected over 600
		// rolls; for example, index 5 gives 4 to 9.
		int[] least = { 1, 1, 1, 2, 3, 4 };
		int[] most = { 4, 5, 6, 7, 8, 9 };
		for (int age = 0; age < 6; age++) {
			house._foundationAgeID = (HouseUpdate.FoundationPeriods) age;
			var counts = new HashSet<int> ();
			for (int i = 0; i < 600; i++) {
				house.rollEvents ();
				int shown = shownEvents ();
				for (int j = 0; j < shown; j++) {
					// Each shown slot holds a real event, and its label shows the enum name.
					Assert.NotEqual (HouseUpdate.EventList.NoEvent, house._houseEvents [j]);
					Assert.Equal (house._houseEvents [j].ToString (), house.t_events [j].text);
				}
				counts.Add (shown);
			}
			Assert.Equal (least [age], counts.Min ());
			Assert.Equal (most [age], counts.Max ());
		}
	}

	[Fact]
	public void negativeTotalShowsZeroAndKeepsTheField () {
		house._defense = 3;
		house._edefense = -7;
		update ();
		Assert.Equal ("0", house.t_defense.text);
		// Only the label is floored; both fields keep their values.
		Assert.Equal (3, house._defense);
		Assert.Equal (-7, house._edefense);
	}

	[Fact]
	public void shorterHistoryClearsTheSlotsOfALongerOne () {
		house._foundationAgeID = HouseUpdate.FoundationPeriods.Ancient;
		// Rerolls until at least 5 events show, so the later New history has filled slots to
		// clear.
		do {
			house.rollEvents ();
		} while (shownEvents () < 5);
		house._foundationAgeID = HouseUpdate.FoundationPeriods.New;
		house.rollEvents ();
		int shown = shownEvents ();
		Assert.All (house._houseEvents.Skip (shown), slot => Assert.Equal (HouseUpdate.EventList.NoEvent, slot));
		Assert.All (house.t_events.Skip (shown), label => Assert.False (label.enabled));
	}

	[Fact]
	public void infrastructureRaisesTwoDifferentStatsEvenly () {
		// The expected count per stat is 2000 × 2 / 7 ≈ 571, and the bounds allow about 170 either
		// way.
		int[] raised = new int[7];
		int infrastructures = 0;
		while (infrastructures < 2000) {
			// Zeroing the modifiers before each roll means only this event's raises are counted.
			house._edefense = house._einfluense = house._elands = house._elaw = house._epopulation = house._epower = house._ewealth = 0;
			// Rolls of any other event are skipped and do not count toward the 2000.
			if (house.rollEvent () != HouseUpdate.EventList.Infrastructure) {
				continue;
			}
			infrastructures++;
			int[] events = eventModifiers ();
			Assert.Equal (2, events.Count (e => e > 0));
			for (int i = 0; i < 7; i++) {
				raised [i] += events [i] > 0 ? 1 : 0;
			}
		}
		// Each stat is one of the two in 2 of 7 events.
		Assert.All (raised, count => Assert.InRange (count, 400, 740));
	}

	[Fact]
	public void rollDicesStaysWithinAndReachesBothEnds () {
		var rolls = new HashSet<int> ();
		// With 3d6, a 3 or an 18 each has a 1/216 chance, so 5000 rolls almost surely reach both
		// ends.
		for (int i = 0; i < 5000; i++) {
			rolls.Add (RollSomeDices.rollDices (3, 6));
		}
		Assert.Equal (3, rolls.Min ());
		Assert.Equal (18, rolls.Max ());
	}

}
