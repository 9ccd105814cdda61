// Stand-in for the Unity player and scene.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, Private).SetValue(target, value);
    }

    static State MakeState(string title, string content)
    {
        State state = new State();
        Set(state, "storyTitle", title);
        Set(state, "storyContent", content);
        return state;
    }

    public static void Main()
    {
        State hangar = MakeState("Hangar", "1: go out, 2: wait");
        State outside = MakeState("Outside", "Outside Hangar");
        State gameOver = MakeState("Game Over", "1: retry, 2: quit");
        Set(hangar, "nextStates", new[] { outside, gameOver });
        Set(outside, "nextStates", new[] { hangar });
        Set(gameOver, "nextStates", new[] { hangar });
        MainScript script = new MainScript();
        Text title = new Text();
        Text content = new Text();
        Set(script, "storyTitle", title);
        Set(script, "storyContent", content);
        Set(script, "startingState", hangar);
        string message = "Start";
        for (string line = ""; line != null; line = Console.ReadLine())
        {
            if (line == "exit")
            {
                script.Exit();
            }
            Input.pressed = line == "" ? KeyCode.None : (KeyCode)line[0];
            // Invokes Start on the first pass and Update after each input line, whereas Unity
            // calls Update every frame whether or not a key went down.
            typeof(MainScript).GetMethod(message, Private).Invoke(script, null);
            message = "Update";
            Console.WriteLine(title.text + "\n" + content.text);
        }
    }
}
