/*
 * Two int-backed bot kinds: CsBot is 0, BotNRoll is 1.
 */
namespace RED_StateMachine
{
    public enum CsBotType: int { CsBot, BotNRoll}
}
