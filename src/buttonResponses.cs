/*
 * Writes a line chosen by a date name into the Text that GetComponentInChildren finds on this
 * object or its children, with one positive reply, one negative reply and one bio per name.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonResponses : MonoBehaviour
{
    /// <summary>
    /// Names are compared exactly and case-sensitively, so "Wanda" sets the space-ride line but
    /// "wanda" or any other name leaves the text unchanged.
    /// </summary>
    public void NewPositiveResponse(string tinderDateName)
    {
	    // If no Text is found, newText is null and only a matching name makes the assignment
	    // throw.
	    Text newText = GetComponentInChildren<Text>();
	    if (tinderDateName == "Widemann")
	    {
		    newText.text = "FOREVER PUNK!!!";
	    }

	    if (tinderDateName == "Wanda")
	    {
		    newText.text = "Ready for a space ride? \n I bet I could make you see stars";
	    }

	    if (tinderDateName == "Alien")
	    {
		    newText.text = "Your eyes are like black holes, I keep getting sucked in";
	    }
    }
    public void NewNegativeResponse(string tinderDateName)
    {
	    Text newText = GetComponentInChildren<Text>();
	    if (tinderDateName == "Widemann")
	    {
		    newText.text = "I think I need a little space";
	    }

	    if (tinderDateName == "Wanda")
	    {
		    newText.text = "There's not enough space in this solar system for the two of us >:(";
	    }

	    if (tinderDateName == "Alien")
	    {
		    newText.text = "I thought I had seen all of the ugly in the universe. I guess it’s time to expand my list.";
	    }
    }
    public void NewBio(string tinderDateName)
    {
	    Text newText = GetComponentInChildren<Text>();
	    if (tinderDateName == "Widemann")
	    {
		    newText.text = "Reach the sun, and satisfy yourself with what you do";
	    }

	    if (tinderDateName == "Wanda")
	    {
		    newText.text = "Absolutely";
	    }

	    if (tinderDateName == "Alien")
	    {
		    newText.text = "Umm... thanks?";
	    }
    }
}
