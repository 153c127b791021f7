/*
 * Carries a time, a longitude, a latitude and a speed as a managed action with code ac_GPSResult,
 * and converts it to and from a native CElleviaAction through Module1. The two coordinates travel
 * as doubles and the speed as an int, each under its own parameter name that FromNativeAction must
 * repeat exactly. None of the values is nullable here, so any missing parameter is decoded as its
 * type's default.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_GPSResult : ElleviaAction
    {
        private DateTimeOffset mTime;
        private double mLongitude;
        private double mLatitude;
        private int mSpeed;
        

        public GCore_Action_GPSResult(DateTimeOffset initTime, double initLongitude, double initLatitude, int initSpeed) : base()
        {
            ActionCode = GCoreActionCode.ac_GPSResult;

            mTime = initTime;
            mLongitude = initLongitude;
            mLatitude = initLatitude;
            mSpeed = initSpeed;
        }



        public DateTimeOffset aTime
        {
            get { return mTime; }
            set { mTime = value; }
        }

        public double aLongitude
        {
            get { return mLongitude; }
            set { mLongitude = value; }
        }

        public double aLatitude
        {
            get { return mLatitude; }
            set { mLatitude = value; }
        }

        public int aSpeed
        {
            get { return mSpeed; }
            set { mSpeed = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null native action means nothing is written and null goes back to the caller.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Time", aTime);
                // Longitude comes before Latitude here and in the constructor; both are double, so
                // swapping the arguments at a call site compiles and silently swaps the
                // coordinates.
                Module1.SetParameter(nativeAction, "Longitude", aLongitude);
                Module1.SetParameter(nativeAction, "Latitude", aLatitude);
                Module1.SetParameter(nativeAction, "Speed", aSpeed);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GPSResult; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GPSResult FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GPSResult))
            {
                // Worked case: a native action with Longitude 8.5 and no Latitude decodes to
                // Longitude 8.5 and Latitude 0.0, which is itself a valid coordinate and cannot be
                // told apart from a real 0; a missing Speed likewise becomes 0.
                GCore_Action_GPSResult action = new GCore_Action_GPSResult(
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Longitude").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Latitude").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
                // Properties is not a constructor argument, so it is copied from the native action
                // afterwards.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
