using UnityEngine;

public class TutorialManager : MonoBehaviour
{
    TutorialKey[] tutorialKeys;
    bool complete;
    Animator anim;
    // Start is called before the first frame update
    void Start()
    {
        // Keys are gathered only once here, so keys added later are not counted.
        tutorialKeys = GetComponentsInChildren<TutorialKey>();
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if(complete)
        {
            //Tutorial deletes 4 seconds after complete
            Destroy(this.gameObject, 4);
        }
        else
        {
            if(AllPressed())
            {
                anim.SetTrigger("TutorialComplete");
                complete = true;
            }
        }
    }

    /// <summary>
    /// True when every key is pressed. With no keys it is true at once, and the tutorial completes
    /// on the first frame.
    /// </summary>
    bool AllPressed()
    {
        for(int i = 0; i < tutorialKeys.Length; i++)
        {
            if(tutorialKeys[i].pressed == false)
            {
                return false;
            }
        }
        return true;
    }
}
