/*
 * Two user levels; a default-initialised value is User, zero.
 */
namespace RED_StateMachine
{
    public enum RSUserType { User, PowerUser }
}
