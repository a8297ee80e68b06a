/*
 * A class with only an empty parameterless constructor and no state.
 */
namespace damanegar
{
    public class Wipe
    {
        public Wipe()
        {

        }
        
    }
}
