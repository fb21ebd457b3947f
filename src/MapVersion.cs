/*
 * Three map versions; a default-initialised value is M2014, zero.
 */
namespace RED_StateMachine
{
    public enum MapVersion { M2014, M2015, M2016 }
}
