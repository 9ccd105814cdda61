/*
 * Holds one story node as an asset made from the editor menu: a title, longer content and the
 * states reachable from it, read through getters.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "State")]
public class State : ScriptableObject 
{
    [SerializeField] string storyTitle;
    [TextArea(10, 14)][SerializeField] string storyContent;
    [SerializeField] State[] nextStates;

    public string GetStoryTitle()
    {
        return storyTitle;
    }

    public string GetStoryContent()
    {
        return storyContent;
    }

    public State[] GetNextStates()
    {
        return nextStates;
    }
}
