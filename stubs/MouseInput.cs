// Stand-in for the mouse messages a native control's window receives: the AxHost stand-in hands
// a left-button press and a double click on its window to the control it hosts through this.
namespace PerfectPMStubs
{
    public interface IMouseInput
    {
        /// <summary>The left button is pressed at (x, y), in the control's pixels.</summary>
        void LButtonDown(int x, int y);

        /// <summary>The second press of a double click at (x, y), in the control's pixels.</summary>
        void LButtonDblClk(int x, int y);
    }
}
