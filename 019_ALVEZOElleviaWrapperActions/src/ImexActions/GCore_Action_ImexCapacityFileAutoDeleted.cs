/*
 * Carries a capacity report between managed code and the native action layer: a warning level, a
 * destination resource, total, free and image-file-allocated capacity, three percentages, a total
 * file size and a file count. The constructor stores the ten values and tags the object with
 * ac_ImexCapacityFileAutoDeleted. ToNativeAction writes each value into a new native action under
 * a fixed parameter name. The static FromNativeAction checks the action code, reads the same names
 * back and builds a fresh instance. Because the two methods form a round trip, a name or numeric
 * width changed on one side has to change on the other.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    public class GCore_Action_ImexCapacityFileAutoDeleted : ElleviaAction
    {
	/// <summary>
	/// Sent to the native action as its int value and rebuilt by casting that int back, so enum
	/// members must keep their numeric values for a warning to survive the round trip.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning warning;
	private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
	/// <summary>
	/// The capacity fields and totalFileSize are long and travel through the Int64 parameter calls.
	/// The percentages and numberOfFiles are int and use Int32, so each field must stay paired with
	/// the matching Get call.
	/// </summary>
	private long totalCapacity;
	private long freeCapacity;
	private long allocatedByImageFile;
	/// <summary>
	/// Stored as given: nothing checks a 0 to 100 range or that the free and allocated percentages
	/// agree with the capacity values.
	/// </summary>
	private int percentFree;
	private int percentAllocated;
	private int percentAllocatedByImageFile;
	private long totalFileSize;
	private int numberOfFiles;

	public GCore_Action_ImexCapacityFileAutoDeleted(ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning initWarning, ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile, long initTotalFileSize, int initNumberOfFiles)
	{
		// flag0 becomes true only after the last assignment. If an earlier step throws, for
		// instance the inherited ActionCode setter, the finally block sees false and calls
		// Dispose(true) before the exception leaves the constructor.
		bool flag0 = false;
		try{
			// The code set here is the one FromNativeAction tests with Module1.IsAction.
			this.ActionCode = GCoreActionCode.ac_ImexCapacityFileAutoDeleted;
			this.warning = initWarning;
			this.destination = initDestination;
			this.totalCapacity = initTotalCapacity;
			this.freeCapacity = initFreeCapacity;
			this.allocatedByImageFile = initAllocatedByImageFile;
			this.percentFree = initPercentFree;
			this.percentAllocated = initPercentAllocated;
			this.percentAllocatedByImageFile = initPercentAllocatedByImageFile;
			this.totalFileSize = initTotalFileSize;
			this.numberOfFiles = initNumberOfFiles;
			flag0 = true;
		}
		finally{
			if (!flag0){
				(this).Dispose(true);
			}
		}
	}

	public ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning aWarning
	{
		get{
			return this.warning;
		}
		set{
			this.warning = value;
		}
	}

	public ALVEZO.Ellevia.Wrapper.ElleviaResourceID aDestination
	{
		get{
			return this.destination;
		}
		set{
			this.destination = value;
		}
	}

	public long aTotalCapacity
	{
		get{
			return this.totalCapacity;
		}
		set{
			this.totalCapacity = value;
		}
	}

	public long aFreeCapacity
	{
		get{
			return this.freeCapacity;
		}
		set{
			this.freeCapacity = value;
		}
	}

	public long aAllocatedByImageFile
	{
		get{
			return this.allocatedByImageFile;
		}
		set{
			this.allocatedByImageFile = value;
		}
	}

	public int aPercentFree
	{
		get{
			return this.percentFree;
		}
		set{
			this.percentFree = value;
		}
	}

	public int aPercentAllocated
	{
		get{
			return this.percentAllocated;
		}
		set{
			this.percentAllocated = value;
		}
	}

	public int aPercentAllocatedByImageFile
	{
		get{
			return this.percentAllocatedByImageFile;
		}
		set{
			this.percentAllocatedByImageFile = value;
		}
	}

	public long aTotalFileSize
	{
		get{
			return this.totalFileSize;
		}
		set{
			this.totalFileSize = value;
		}
	}

	public int aNumberOfFiles
	{
		get{
			return this.numberOfFiles;
		}
		set{
			this.numberOfFiles = value;
		}
	}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When Module1.CreateNativeAction returns null, no parameter is set and the null
            // pointer is returned as is.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Parameter names here must match those read in FromNativeAction. The warning goes
                // out as an int, so a member whose value is 2 is stored as 2.
                Module1.SetParameter(nativeAction, "Warning", (int)aWarning);
                Module1.SetParameter(nativeAction, "Destination", aDestination);
                Module1.SetParameter(nativeAction, "TotalCapacity", aTotalCapacity);
                Module1.SetParameter(nativeAction, "FreeCapacity", aFreeCapacity);
                Module1.SetParameter(nativeAction, "AllocatedByImageFile", aAllocatedByImageFile);
                Module1.SetParameter(nativeAction, "PercentFree", aPercentFree);
                Module1.SetParameter(nativeAction, "PercentAllocated", aPercentAllocated);
                Module1.SetParameter(nativeAction, "PercentAllocatedByImageFile", aPercentAllocatedByImageFile);
                Module1.SetParameter(nativeAction, "TotalFileSize", aTotalFileSize);
                Module1.SetParameter(nativeAction, "NumberOfFiles", aNumberOfFiles);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ImexCapacityFileAutoDeleted; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ImexCapacityFileAutoDeleted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action carrying any other code yields null without its parameters being
            // read.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ImexCapacityFileAutoDeleted))
            {
                // Each Int32 or Int64 read returns a nullable, and GetValueOrDefault turns a
                // missing value into 0: an absent NumberOfFiles becomes 0 and an absent Warning
                // becomes the member with value 0. The destination is passed on as GetResource
                // returns it.
                GCore_Action_ImexCapacityFileAutoDeleted action = new GCore_Action_ImexCapacityFileAutoDeleted(
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning)Module1.GetInt32(nativeAction, "Warning").GetValueOrDefault(),
                    Module1.GetResource(nativeAction, "Destination"),
                    Module1.GetInt64(nativeAction, "TotalCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "FreeCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "AllocatedByImageFile").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentFree").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocated").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocatedByImageFile").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "TotalFileSize").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "NumberOfFiles").GetValueOrDefault());
                // The base properties are filled after construction because the constructor takes
                // only this action's own parameters.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
