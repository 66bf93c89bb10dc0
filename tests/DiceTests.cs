/*
 * Runs xUnit checks on the dice scene; each test builds its own SetValues with Program.Scene, but
 * the stub's scene list, Input.pressed and Application.quit are static and carry across tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DiceTests {

    [Fact]
    public void RollAndClear() {
        var values = Program.Scene();
        values.dices = 7;
        values.RollDices();
        values.RollDices();
        // Expects seven dice, not fourteen, after two rolls, with names cycling through the six
        // colours so the seventh is Black again.
        Assert.Equal("Black Blue Green Yellow Red Purple Black", string.Join(" ", GameObject.FindGameObjectsWithTag("Dice").Select(die => die.name)));
        values.DeleteDices();
        Assert.Empty(GameObject.FindGameObjectsWithTag("Dice"));
    }

    [Fact]
    public void Count() {
        var values = Program.Scene();
        values.dices = 12;
        // Expects AddDice at 12 and RemoveDice at 1 to leave the count unchanged.
        values.AddDice();
        Assert.Equal("12", values.diceNumber.text);
        values.dices = 1;
        values.RemoveDice();
        Assert.Equal("1", values.diceNumber.text);
    }

    [Fact]
    public void Quit() {
        Input.pressed = KeyCode.Escape;
        Program.Scene().gameObject.SendMessage("Update");
        Assert.True(Application.quit);
    }

    [Fact]
    public void Die() {
        var die = Program.Scene().diceBlack;
        die.transform.position.y = 6;
        die.SendMessage("Update");
        die.transform.position.y = 5;
        die.SendMessage("Update");
        Assert.Equal(10, die.GetComponent<Rigidbody>().torque.y);
        die.SendMessage("Start");
        die.SendMessage("OnCollisionEnter");
        Assert.True(die.GetComponent<AudioSource>().isPlaying);
    }

}
