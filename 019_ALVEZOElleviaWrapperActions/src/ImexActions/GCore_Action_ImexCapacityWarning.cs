/*
 * Moves a capacity warning of eight values between managed code and native actions: a warning
 * level, a destination resource, total, free and image-file-allocated capacity, and three
 * percentages. The constructor stores them and sets ac_ImexCapacityWarning. ToNativeAction writes
 * each value into a native action under a fixed name. After confirming the action code,
 * FromNativeAction reads those names back into a new instance, so the two methods must keep names
 * and widths in step.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    /// <summary>
    /// Same fields and parameter names as GCore_Action_ImexCapacityOutOfDiskSpace; the
    /// ac_ImexCapacityWarning code alone distinguishes the native actions the two produce.
    /// </summary>
    public class GCore_Action_ImexCapacityWarning : ElleviaAction
    {
	/// <summary>
	/// Crosses the native boundary as an int. A warning read back is the enum member with that
	/// number, even if no named member has it.
	/// </summary>
	private ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning warning;
	private ALVEZO.Ellevia.Wrapper.ElleviaResourceID destination;
	/// <summary>
	/// The long fields pair with GetInt64 and the int fields with GetInt32 in FromNativeAction, so
	/// changing a field's type means changing both the write and the read.
	/// </summary>
	private long totalCapacity;
	private long freeCapacity;
	private long allocatedByImageFile;
	/// <summary>
	/// No range or consistency check is made on the percentages; they are sent exactly as set.
	/// </summary>
	private int percentFree;
	private int percentAllocated;
	private int percentAllocatedByImageFile;

	public GCore_Action_ImexCapacityWarning(ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning initWarning, ALVEZO.Ellevia.Wrapper.ElleviaResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile)
	{
		// Unless every assignment completes and flag0 becomes true, the finally block runs
		// Dispose(true) before the exception propagates.
		bool flag0 = false;
		try{
			this.ActionCode = GCoreActionCode.ac_ImexCapacityWarning;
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
            // Parameters are only set on a non-null native action; a null from CreateNativeAction
            // is returned unchanged.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The warning is written as (int)aWarning, the form FromNativeAction reads with
                // GetInt32.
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
        /// Decodes the native action into a new GCore_Action_ImexCapacityWarning; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ImexCapacityWarning FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code, before reading parameters.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ImexCapacityWarning))
            {
                // A parameter with no value falls back to 0 through GetValueOrDefault, so with
                // TotalCapacity absent the new action holds 0 there.
                GCore_Action_ImexCapacityWarning action = new GCore_Action_ImexCapacityWarning(
                    (ALVEZO.Ellevia.Wrapper.Actions.ElleviaABCapacityWarning)Module1.GetInt32(nativeAction, "Warning").GetValueOrDefault(),
                    Module1.GetResource(nativeAction, "Destination"),
                    Module1.GetInt64(nativeAction, "TotalCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "FreeCapacity").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "AllocatedByImageFile").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentFree").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocated").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PercentAllocatedByImageFile").GetValueOrDefault());
                // The base properties are copied onto the new action after the constructor has set
                // the typed values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
}
}
