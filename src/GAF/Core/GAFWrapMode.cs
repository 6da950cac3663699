/*
 * Declares two wrap modes for GAF playback: Once and Loop.
 */
namespace GAF.Core
{
	public enum GAFWrapMode
	{
		Once,
		Loop
	}
}
