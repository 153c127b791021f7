// Stand-in for the native action library ElleviaActions (not available): the view each catalogue
// parameter reports (ALVEZO.Ellevia.PLC.ParameterView), which tells the action dialogs (part 003)
// what a value stands for in the server's setup. Part 008's files name no views, so the view is
// told from the parameter's type and name (contacts and parameter sets by their action).
#include "actions.h"

namespace ElleviaActions
{
  namespace
  {
    enum ParamView
    {
      pvUnavailable = 0, pvVideoInput = 4, pvVideoOutput = 5, pvInputContact = 6, pvOutputContact = 7,
      pvTimeRange = 9, pvEvent = 10, pvADParameterSet = 13, pvVMDParameterSet = 14, pvSVParameterSet = 18,
      pvABDestination = 20, pvABSchedule = 21, pvHardwareModule = 22, pvCameraProfile = 23,
      pvGTectParameterSet = 24, pvImexDestination = 25, pvABSource = 26, pvAILogicRule = 27
    };

    const int32_t ClassImex = 17;

    bool Has(const ustring& text, const char16_t* part) { return text.find(part) != ustring::npos; }
  }

  int32_t ViewOf(const TActionDef& action, const TParamDef& param)
  {
    const ustring& name = param.Name;
    switch (param.Type)
    {
      case ptEventType:
        return pvEvent;
      case ptMediaChannel:
        if (name == u"Viewer") return pvVideoOutput;
        if (name == u"Contact") return Has(action.Name, u"Output") ? pvOutputContact : pvInputContact;
        return pvVideoInput;
      case ptResource:
        if (name == u"TimeRange") return pvTimeRange;
        if (name == u"Schedule") return pvABSchedule;
        if (name == u"Source") return pvABSource;
        if (name == u"Destination") return action.Class == ClassImex ? pvImexDestination : pvABDestination;
        if (name == u"HardwareModule") return pvHardwareModule;
        if (name == u"CameraProfile") return pvCameraProfile;
        if (name == u"Rule") return pvAILogicRule;
        if (name == u"ParameterSet")
        {
          if (Has(action.Name, u"VMD")) return pvVMDParameterSet;
          if (Has(action.Name, u"SV")) return pvSVParameterSet;
          if (Has(action.Name, u"GTect")) return pvGTectParameterSet;
          return pvADParameterSet;
        }
        return pvUnavailable;
      default:
        return pvUnavailable;
    }
  }
}
