public class RollSomeDices {

	// randomName joins these into one word.
	private static string[] syllables = {
		"al", "bar", "cor", "dan", "el", "fal", "gar", "har", "is", "kel",
		"lor", "mar", "nor", "or", "ros", "sar", "tor", "ul", "var", "wyn"
	};

	// The sum of numberOfDices dice, each from 1 to numberOfSides.
	public static int rollDices (int numberOfDices, int numberOfSides) {

		int total = 0;
		for (int i = 0; i < numberOfDices; i++) {
			total += UnityEngine.Random.Range (1, numberOfSides + 1);
		}
		return total;
	}

	public static string randomName (int numberOfParts) {

		string name = string.Empty;
		for (int i = 0; i < numberOfParts; i++) {
			name += syllables [UnityEngine.Random.Range (0, syllables.Length)];
		}
		return name.Substring (0, 1).ToUpper () + name.Substring (1);
	}

}
