/*
 * Declares the contract for a setting that can differ per event, read by event index and
 * signalling edits through Changed. It also declares enums that choose whether inserted text goes
 * before or after a string, and which identifying item of a digital IO or media channel is
 * inserted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.WPF;
using GLibNET.Utils;
using ALVEZO.Ellevia.Wrapper;
using Ellevia.Components.WPF;
using System.Xml.Serialization;
using System.Windows.Threading;

namespace EventWizard.Models
{
    interface IMultiItemProperty<T>
    {
        T GetEventSettings(Int32 EventIndex);
        event EventHandler Changed;
    }

    enum MultiStringInsertMode
    {
        Prefix,
        Postfix
    }

    enum MultiStringDigitalIOInsertItem
    {
        Name,
        ChannelID,
        GlobalNumber
    }

    enum MultiStringMediaChannelInsertItem
    {
        Name,
        ChannelID,
        GlobalNumber
    }
}
