// The engine's part for src/.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

    /// <summary>
    /// The template dice are never put in the stub's scene list, so tag searches find only copies
    /// made by Instantiate.
    /// </summary>
    public static SetValues Scene() {
        var values = new GameObject("SetValues").AddComponent<SetValues>();
        foreach (var colour in new[] { "Black", "Blue", "Green", "Yellow", "Red", "Purple" }) {
            var die = new GameObject(colour) { tag = "Dice" };
            die.AddComponent<Rigidbody>();
            die.AddComponent<AudioSource>();
            die.AddComponent<CollidingSound>().diceSound = new AudioClip();
            die.AddComponent<SpinDice>().speed = 10;
            // Sets the public field named dice plus the colour, such as diceBlack; if no such
            // field exists, GetField gives null and SetValue throws.
            typeof(SetValues).GetField("dice" + colour).SetValue(values, die);
        }
        values.diceNumber = new GameObject("Counter").AddComponent<Text>();
        values.diceNumber.text = values.dices.ToString();
        values.gameObject.SendMessage("Start");
        return values;
    }

    public static void Main() {
        var values = Scene();
        for (string line; !Application.quit && (line = Console.ReadLine()) != null;) {
            // Only Escape, Menu and Home parse as keys; any other line clears the key, so a key
            // lasts one pass of the loop.
            Input.pressed = Enum.IsDefined(typeof(KeyCode), line) ? Enum.Parse<KeyCode>(line) : null;
            // A line that names no method does nothing, since SendMessage skips components without
            // that method.
            values.gameObject.SendMessage(line); // keys find no handler
            values.gameObject.SendMessage("Update");
            Console.WriteLine("Count " + values.diceNumber.text);
            foreach (var die in line == "RollDices" ? GameObject.FindGameObjectsWithTag("Dice") : []) {
                var landing = die.transform;
                // Lowers y by 1 per pass, clamped at 0: a die at 2.5 gets Updates at 2.5, 1.5 and
                // 0.5 before landing.
                for (die.SendMessage("Start"); landing.position.y > 0; landing.position.y = Math.Max(0, landing.position.y - 1))
                    die.SendMessage("Update");
                die.SendMessage("OnCollisionEnter");
                Console.WriteLine($"{die.name} at {landing.position} angles {landing.eulerAngles} torque {die.GetComponent<Rigidbody>().torque} sound {die.GetComponent<AudioSource>().isPlaying}");
            }
        }
    }

}
