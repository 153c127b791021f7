/*
 * Carries an action named "DatabaseReadOnlyModeChanged" that names a server and a database by GUID
 * together with a flag for whether read-only mode is active. The two GUIDs and the flag live in
 * the inherited Parameters collection under keys matching the property names, each with an
 * ...Exists check.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class DatabaseReadOnlyModeChanged : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Writes ServerGuid, then DatabaseGuid, then the flag; both GUID arguments have the same
        /// type, so swapping them compiles but stores each under the other key.
        /// </summary>
        public DatabaseReadOnlyModeChanged(global::System.Guid ServerGuid, global::System.Guid DatabaseGuid, bool ReadOnlyModeActive) : base("DatabaseReadOnlyModeChanged")
        {

            this.ServerGuid = ServerGuid;

            this.DatabaseGuid = DatabaseGuid;

            this.ReadOnlyModeActive = ReadOnlyModeActive;
        }

        public DatabaseReadOnlyModeChanged() : base("DatabaseReadOnlyModeChanged") { }
        public DatabaseReadOnlyModeChanged(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


        public bool ServerGuidExists()
        {

            return Parameters["ServerGuid"].Exists();
        }

        public global::System.Guid ServerGuid
        {
            get
            {
                return Parameters["ServerGuid"].AsGuid();
            }
            set
            {
                Parameters["ServerGuid"].SetAsGuid(value);
            }
        }

        public bool DatabaseGuidExists()
        {

            return Parameters["DatabaseGuid"].Exists();
        }

        public global::System.Guid DatabaseGuid
        {
            get
            {
                return Parameters["DatabaseGuid"].AsGuid();
            }
            set
            {
                Parameters["DatabaseGuid"].SetAsGuid(value);
            }
        }

        public bool ReadOnlyModeActiveExists()
        {

            return Parameters["ReadOnlyModeActive"].Exists();
        }

        public bool ReadOnlyModeActive
        {
            get
            {
                // The flag uses the AsBoolean and SetAsBoolean pair, the same one used by the
                // recording flags in the other actions here.
                return Parameters["ReadOnlyModeActive"].AsBoolean();
            }
            set
            {
                Parameters["ReadOnlyModeActive"].SetAsBoolean(value);
            }
        }
    }
}
