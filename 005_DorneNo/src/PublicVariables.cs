namespace DorneNo
{
    /// <summary>
    /// Modes of the card forms built on frmBase: what the record on screen is doing
    /// (UpdateMode) and what the Save button is to send (KomutGonder: set by New and Update).
    /// </summary>
    public class PublicVariables
    {
        public enum UpdateMode { ModeNone, ModeNew, ModeEdit }

        public enum KomutGonder { None, Save, Update }
    }
}
