/*
 * Carries an out-of-disk-space report with eight values: a warning level, a destination resource,
 * total, free and image-file-allocated capacity, and three percentages. The constructor stores
 * them and sets ac_ImexCapacityOutOfDiskSpace. ToNativeAction writes each value under a fixed name
 * into a native action, and FromNativeAction reads the same names back into a new instance once
 * the action code matches. Names and numeric widths must stay the same on both sides.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    /// <summary>
    /// Shares its eight fields and parameter names with GCore_Action_ImexCapacityWarning; only the
    /// action code set in the constructor and checked in FromNativeAction tells the two apart.
    /// </summary>
    public class GCore_Action_ImexCapacityOutOfDiskSpace : ElleviaAction
    {
	/// <summary>
	/// The enum crosses into the native action as an int and comes back through a cast, so its
	/// numeric values define what a stored warning means.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning warning;
	private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
	/// <summary>
	/// The capacities are long and use Int64 parameters; the three percentages are int and use
	/// Int32.
	/// </summary>
	private long totalCapacity;
	private long freeCapacity;
	private long allocatedByImageFile;
	/// <summary>
	/// Kept as given with no range check, so 150 or -1 would be stored and sent unchanged.
	/// </summary>
	private int percentFree;
	private int percentAllocated;
	private int percentAllocatedByImageFile;

	public GCore_Action_ImexCapacityOutOfDiskSpace(ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning initWarning, ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile)
	{
		// If any step before flag0 is set throws, the finally block calls Dispose(true) on the
		// partly built object. On success flag0 is true and nothing is disposed.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_ImexCapacityOutOfDiskSpace;
			this.warning = initWarning;
			this.destination = initDestination;
			this.totalCapacity = initTotalCapacity;
			this.freeCapacity = initFreeCapacity;
			this.allocatedByImageFile = initAllocatedByImageFile;
			this.percentFree = initPercentFree;
			this.percentAllocated = initPercentAllocated;
			this.percentAllocatedByImageFile = initPercentAllocatedByImageFile;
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null from Module1.CreateNativeAction skips all parameter writes and is returned to
            // the caller.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Every name here must be read back under the same spelling in FromNativeAction,
                // or the round trip loses that value.
                Module1.SetParameter(nativeAction, "Warning", (int)aWarning);
                Module1.SetParameter(nativeAction, "Destination", aDestination);
                Module1.SetParameter(nativeAction, "TotalCapacity", aTotalCapacity);
                Module1.SetParameter(nativeAction, "FreeCapacity", aFreeCapacity);
                Module1.SetParameter(nativeAction, "AllocatedByImageFile", aAllocatedByImageFile);
                Module1.SetParameter(nativeAction, "PercentFree", aPercentFree);
                Module1.SetParameter(nativeAction, "PercentAllocated", aPercentAllocated);
                Module1.SetParameter(nativeAction, "PercentAllocatedByImageFile", aPercentAllocatedByImageFile);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ImexCapacityOutOfDiskSpace; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ImexCapacityOutOfDiskSpace FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Another action code gives null, and no parameter is read.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ImexCapacityOutOfDiskSpace))
            {
                // Missing numeric parameters become 0 through GetValueOrDefault: an absent
                // FreeCapacity becomes 0L and an absent Warning becomes the member with value 0.
                // The destination is used as GetResource returns it.
                GCore_Action_ImexCapacityOutOfDiskSpace action = new GCore_Action_ImexCapacityOutOfDiskSpace(
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning)Module1.GetInt32(nativeAction, "Warning").GetValueOrDefault(),
                    Module1.GetResource(nativeAction, "Destination"),
                    Module1.GetInt64(nativeAction, "TotalCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "FreeCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "AllocatedByImageFile").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentFree").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocated").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocatedByImageFile").GetValueOrDefault());
                // Base properties are copied after the constructor, which sets only the
                // action-specific fields.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
