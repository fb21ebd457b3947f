/*
 * Defines three int-backed categories, numbered 0 to 2 in declaration order.
 */
namespace RED_StateMachine
{
    public enum CSCategory : int { Primary, Open, OpenVision }
}
