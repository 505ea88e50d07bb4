/*
 * Declares the move-level delegate, which takes a sender and an EventHandlerMoveLevelArg payload.
 */
namespace ZENMEFEN.WebSetup.UC
{
    public delegate void EventHandlerMoveLevel(object sender, EventHandlerMoveLevelArg e);
}
