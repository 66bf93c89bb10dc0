using UnityEngine;
using UnityEngine.UI;

public class SetValues : MonoBehaviour {

    public GameObject dice; //Generic dice variable

    //Different kind of color dice
    public GameObject diceBlack;
    public GameObject diceBlue;
    public GameObject diceGreen;
    public GameObject diceYellow;
    public GameObject diceRed;
    public GameObject dicePurple;

    public GameObject newDice; //New dice with random rotation

    public Vector3 newLocation; //New dice locatio

    public Text diceNumber; //Text component for number of dices

    public int dices = 3; //Number of dices to roll
    public float minPosition = 298f; //Minium position of dice
    public float maxPosition = 302f; //Maxium position of dice

    void Start() {
        // Seeds from the clock so each run gives different drops.
        Random.InitState((int)System.DateTime.Now.Ticks);
    }
    
	//Public function to roll dices
    public void RollDices() {
        DeleteDices(); //Delete dices from previuos dice roll
        
		//Loop and choose random color
        for (int i = 0; i < dices; i++) {
            // Colours repeat every six dice, so dice 0 and 6 are both black.
            if (i == 0 || i == 6) { dice = diceBlack; }
            if (i == 1 || i == 7) { dice = diceBlue; }
            if (i == 2 || i == 8) { dice = diceGreen; }
            if (i == 3 || i == 9) { dice = diceYellow; }
            if (i == 4 || i == 10) { dice = diceRed; }
            if (i == 5 || i == 11) { dice = dicePurple; }
            
			//Instantiate dice
            newDice = Instantiate(dice, new Vector3(Random.Range(minPosition, maxPosition), Random.Range(25f, 35f), Random.Range(minPosition, maxPosition)), Quaternion.identity);
            newDice.transform.Rotate(Random.Range(0f, 360f), Random.Range(0f, 360f), Random.Range(0f, 360f)); //Random rotation
        }
    }
    
	//Public function to delete dice
    public void DeleteDices() {
        // Only objects tagged "Dice" are removed, so the dice prefabs must carry that tag.
        GameObject[] dices = GameObject.FindGameObjectsWithTag("Dice");
        
		//Remove all dices after roll
        foreach (GameObject currentDice in dices) {
            Destroy(currentDice);
        }
    }
    
	//Public function to add dice
    public void AddDice() {
        //Add dices with maximum 12
        dices += 1;
        // Caps at 12 because the colour checks only cover indices 0 to 11.
        if (dices >= 12) { dices = 12; }
        diceNumber.text = dices.ToString();
    }
    
	//Public function to remove dice
    public void RemoveDice() {
        //Remove dices with minimum 1
        dices -= 1;
        // At least one die is always rolled.
        if (dices < 1) { dices = 1; }
        diceNumber.text = dices.ToString();
    }
    
	//Update to listen for quit keys
    void Update() {
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Menu) || Input.GetKeyDown(KeyCode.Home)) {
            Application.Quit();
        }
    }

}
