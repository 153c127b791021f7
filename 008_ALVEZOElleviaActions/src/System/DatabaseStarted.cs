/*
 * Carries an action named "DatabaseStarted" holding a database status value and a total size, each
 * stored in the inherited Parameters collection under the key of the same name and paired with an
 * ...Exists check.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class DatabaseStarted : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        public DatabaseStarted(ALVEZO.Ellevia.PLC.Enums.PlcDatabaseStatus Status, long TotalSize) : base("DatabaseStarted")
        {

            this.Status = Status;

            this.TotalSize = TotalSize;
        }

        public DatabaseStarted() : base("DatabaseStarted") { }
        public DatabaseStarted(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


        public bool StatusExists()
        {

            return Parameters["Status"].Exists();
        }

        public ALVEZO.Ellevia.PLC.Enums.PlcDatabaseStatus Status
        {
            get
            {
                // Status is held as an integer, cast back to PlcDatabaseStatus, and written with
                // the EnumPlcDatabaseStatus flag; the getter's cast and the setter's flag must
                // name the same enum.
                return (ALVEZO.Ellevia.PLC.Enums.PlcDatabaseStatus)Parameters["Status"].AsEnum();
            }
            set
            {
                Parameters["Status"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcDatabaseStatus);
            }
        }


        public bool TotalSizeExists()
        {

            return Parameters["TotalSize"].Exists();
        }

        public long TotalSize
        {
            get
            {
                return Parameters["TotalSize"].AsNumeric64Bit();
            }
            set
            {
                Parameters["TotalSize"].SetAsNumeric64Bit(value);
            }
        }
    }
}
