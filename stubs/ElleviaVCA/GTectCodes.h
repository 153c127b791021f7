// Stand-in for the video-analytics library ElleviaVCA (the real library can't be had):
// the G-Tect analytics actions whose results the overlay follows, with their codes from
// part 008 (ALVEZO.Ellevia.PLC.ActionCode.Code): each alarm with the action that finishes it,
// and the reports.
#pragma once
#include <cstdint>

struct TGTectAlarm
{
    uint32_t Raised, Finished;
};

const TGTectAlarm GTectAlarms[] = {
    {2022, 2024},   // GTectADAlarm, GTectADAlarmFinished
    {2030, 2032},   // GTectVMDAlarm, GTectVMDAlarmFinished
    {2034, 2036},   // GTectVMDInhibitAlarm, GTectVMDInhibitAlarmFinished
    {2050, 2052},   // GTectVMXAlarm, GTectVMXAlarmFinished
    {2060, 2062},   // GTectDualSensorAlarm, GTectDualSensorAlarmFinished
    {2070, 2072},   // GTectSceneValidationAlarm, GTectSceneValidationAlarmFinished
    {2080, 2082},   // GTectContrastFailed, GTectContrastOK
    {2170, 2172},   // GTectAIAlarm, GTectAIAlarmFinished
};

const uint32_t GTectReports[] = {
    2026,   // GTectADReport
    2038,   // GTectVMDReport
    2054,   // GTectVMXReport
    2074,   // GTectSceneValidationReport
    2084,   // GTectContrastReport
    2174,   // GTectAIReport
};

inline bool IsGTectCode(uint32_t Code)
{
    for (const TGTectAlarm& Alarm : GTectAlarms)
        if (Code == Alarm.Raised || Code == Alarm.Finished)
            return true;
    for (uint32_t Report : GTectReports)
        if (Code == Report)
            return true;
    return false;
}
