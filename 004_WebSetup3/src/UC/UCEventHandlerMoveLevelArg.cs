/*
 * Event data for moving between wizard steps, carrying the next and previous step values plus a
 * direction flag; all three are plain settable properties with no checks.
 */
using System;

namespace ZENMEFEN.WebSetup.UC
{
    public class EventHandlerMoveLevelArg : EventArgs
    {
        private EnumLevelSetup _LevelNextSetup;
        private EnumLevelSetup _LevelPreviousSetup;
        private bool _IsNext;

        public EnumLevelSetup LevelNextSetup
        {
            get { return _LevelNextSetup; }
            set { _LevelNextSetup = value; }
        }
        public EnumLevelSetup LevelPreviousSetup
        {
            get { return _LevelPreviousSetup; }
            set { _LevelPreviousSetup = value; }
        }
        public bool IsNext
        {
            get { return _IsNext; }
            set { _IsNext = value; }
        }
    }
}
