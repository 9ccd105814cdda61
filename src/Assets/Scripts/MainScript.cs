/*
 * Runs a text story: on start it shows the starting state's title and content, then every frame
 * reads number keys, moves to one of the current state's next states and rewrites both text
 * fields. Key 1 picks the first next state, key 2 the second, and certain titles or contents make
 * a key quit instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainScript : MonoBehaviour
{
    [SerializeField] Text storyTitle;
    [SerializeField] Text storyContent;

    [SerializeField] State startingState;
    State current_state;

    // Start is called before the first frame update
    void Start()
    {
        current_state = startingState;
        storyTitle.text = current_state.GetStoryTitle();
        storyContent.text = current_state.GetStoryContent();
    }

    // Update is called once per frame
    void Update()
    {
        ManageState();
    }

    private void ManageState()
    {
        State[] nextStates = current_state.GetNextStates();

        if(Input.GetKeyDown(KeyCode.Alpha1)) {
            current_state = nextStates[0];
        } else if (Input.GetKeyDown(KeyCode.Alpha2)) {
            if (current_state.GetStoryTitle() == "Game Over") {
                Application.Quit();
            }
            // An index past the array's end is swallowed, so with only one next state, key 2
            // leaves the state unchanged.
            try {
            current_state = nextStates[1];    
            }
            catch {
                // do nothing.
            }
        } else if (Input.GetKeyDown(KeyCode.Alpha3) && (current_state.GetStoryContent() == "Outside Hangar")) {
            Application.Quit();
        }

        storyTitle.text = current_state.GetStoryTitle();
        storyContent.text = current_state.GetStoryContent(); 

        

    }

   

    public void Exit()
    {
        Application.Quit();
    }
}
