using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace Ellevia.SetupVM
{
  /// <summary>
  /// Converter that takes a Boolean and returns a Visibility and is invertable
  /// </summary>
  public sealed class InvertableBooleanToHiddenVisibilityConverter : IValueConverter
  {

    #region IValueConverter Members

    /// <summary>
    /// Converts the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Anything that is not a bool, including null, counts as false and yields Hidden, or Visible
      // when inverted.
      bool flag = false;
      if (value is bool)
      {
        flag = (bool)value;
      }
      else if (value is bool?)
      {
        bool? nullable = (bool?)value;
        flag = nullable.GetValueOrDefault();
      }
      // The parameter must be a string. Boolean.Parse accepts "True" or "False" in any case and
      // throws FormatException for anything else. A true parameter inverts the result.
      if ((parameter != null) && Boolean.Parse((string)parameter))
      {
        flag = !flag;
      }
      // Hidden keeps the element's layout space, unlike Collapsed.
      if (flag)
      {
        return Visibility.Visible;
      }
      else
      {
        return Visibility.Hidden;
      }
    }

    /// <summary>
    /// Converts the back.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Only Visible maps to true; Hidden and Collapsed both map to false.
      bool back = (value is Visibility) && (((Visibility)value) == Visibility.Visible);
      if ((parameter != null) && Boolean.Parse((string)parameter))
      {
        back = !back;
      }
      return back;
    }
    #endregion
  }

  /// <summary>
  /// Converter checking if the value of the connection is the same as the parameter. Returns a bool accordingly.
  /// </summary>
  public class DisplayedControlToCheckedConverter : IValueConverter
  {

    /// <summary>
    /// Converts the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (!(parameter is string parameterString))
        return DependencyProperty.UnsetValue;

      // Values that are not a single named member, such as combined flags or arbitrary casts, give
      // UnsetValue so the binding uses its fallback.
      if (!Enum.IsDefined(value.GetType(), value))
        return DependencyProperty.UnsetValue;

      // The parameter is a member name or numeric string of the bound value's enum type. An
      // unknown name throws ArgumentException.
      object parameterValue = Enum.Parse(value.GetType(), parameterString);

      return parameterValue.Equals(value);
    }

    /// <summary>
    /// Converts the back.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (!(parameter is string parameterString))
        return DependencyProperty.UnsetValue;
      
      // An unchecked control leaves the source alone; a checked control sets the source to its
      // own parameter value.
      if (value is bool isChecked && !isChecked)
        return Binding.DoNothing;

      return Enum.Parse(targetType, parameterString);
    }
  }

  /// <summary>
  /// Checks a connection type and the user rights. Returns a collapsed visibility if both are true.
  /// </summary>
  public class ConTypeAndUserRightsToCollapsedVisConverter : IMultiValueConverter
  {
    /// <summary>
    /// Converts the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
    {
      // The parameter holds one '|'-separated element per binding, in binding order; three
      // bindings need something like "A|B|True". A count mismatch gives UnsetValue.
      if (!(parameter is string parameterAsString))
        return DependencyProperty.UnsetValue;

      string[] paramElements = parameterAsString.Split('|');

      if (value.Count() != paramElements.Count())
        return DependencyProperty.UnsetValue;

      // Each flag starts true, so a null value or a value of an unlisted type imposes no
      // condition.
      bool isVisibile1 = true;
      bool isVisibile2 = true;
      bool isVisibile3 = true;

      // Parse failures are swallowed. Evaluation stops at the failing element, and flags not yet
      // set stay true.
      try
      {
        for (int i = 0; i <= value.Count() - 1; i++)
        {
          object curValue = value[i];

          if (curValue == null) continue;

          if (curValue is GSharedUtilitiesNET.DBIConnectionType)
          {
            // A connection type of none shows the element at once, ignoring all other values.
            if ((GSharedUtilitiesNET.DBIConnectionType)curValue == GSharedUtilitiesNET.DBIConnectionType.dctNoConnection)
              return Visibility.Visible;

            object paramValue = Enum.Parse(curValue.GetType(), paramElements[i]);

            // Every bit of the parameter must be set. With value bits 011, parameter 001 matches
            // but 101 does not.
            isVisibile1 = ((GSharedUtilitiesNET.DBIConnectionType)curValue & ((GSharedUtilitiesNET.DBIConnectionType)paramValue)) == ((GSharedUtilitiesNET.DBIConnectionType)paramValue);
          }
          else if (curValue is ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)
          {
            object paramValue = Enum.Parse(curValue.GetType(), paramElements[i]);
            // Any single shared right is enough here.
            isVisibile2 = ((int)((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)curValue & ((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)paramValue))) > 0;
          }
          else if (curValue is bool)
          {
            bool paramValue = Boolean.Parse(paramElements[i]);
            isVisibile3 = (bool)curValue == paramValue;
          }
        }
      }
      catch { }
      return (isVisibile1 &&  isVisibile2 && isVisibile3) ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// Converts the back.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetTypes">The target types.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    /// <exception cref="System.NotSupportedException"></exception>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }

  /// <summary>
  /// Checks a connection type and the inverted user rights. Returns a collapsed visibility if both are true.
  /// </summary>
  public class ConTypeAndInvertedUserRightsToCollapsedVisConverter : IMultiValueConverter
  {
    /// <summary>
    /// Converts the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
    {
      if (!(parameter is string parameterAsString))
        return DependencyProperty.UnsetValue;

      string[] paramElements = parameterAsString.Split('|');

      if (value.Count() != paramElements.Count())
        return DependencyProperty.UnsetValue;

      // Same parameter format and start values as ConTypeAndUserRightsToCollapsedVisConverter, but
      // the rights flag is negated at the end, so a null or unparsed rights value collapses the
      // element.
      bool isVisibile1 = true;
      bool isVisibile2 = true;
      bool isVisibile3 = true;

      try
      {
        for (int i = 0; i <= value.Count() - 1; i++)
        {
          object curValue = value[i];

          if (curValue == null) continue;

          if (curValue is GSharedUtilitiesNET.DBIConnectionType)
          {
            if ((GSharedUtilitiesNET.DBIConnectionType)curValue == GSharedUtilitiesNET.DBIConnectionType.dctNoConnection)
              return Visibility.Visible;

            object paramValue = Enum.Parse(curValue.GetType(), paramElements[i]);

            isVisibile1 = ((GSharedUtilitiesNET.DBIConnectionType)curValue & ((GSharedUtilitiesNET.DBIConnectionType)paramValue)) == ((GSharedUtilitiesNET.DBIConnectionType)paramValue);
          }
          else if (curValue is ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)
          {
            object paramValue = Enum.Parse(curValue.GetType(), paramElements[i]);
            // True only when a requested right is held and readOnly is not set; in that case the
            // element is collapsed.
            isVisibile2 = ((int)((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)curValue & ((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)paramValue))) > 0 && !(((int)((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)curValue & ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights.Grt_Administrator)) > 0);
          }
          else if (curValue is bool)
          {
            bool paramValue = Boolean.Parse(paramElements[i]);
            isVisibile3 = (bool)curValue == paramValue;
          }
        }
      }
      catch { }
      // Visible when the connection type matches, the bool matches, and the user either lacks the
      // requested right or is read-only.
      return (isVisibile1 && !isVisibile2 && isVisibile3) ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// Converts the back.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetTypes">The target types.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    /// <exception cref="System.NotSupportedException"></exception>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }

  /// <summary>
  /// Checks multiple values. Returns a collapsed visibility if at least one (logical OR) matches the condition.
  /// </summary>
  public class InvertableMultiValueToCollapsedVisibleORConverter : IMultiValueConverter
  {
    /// <summary>
    /// Converts the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
    {
      if (!(parameter is string parameterAsString))
        return DependencyProperty.UnsetValue;

      // An empty parameter splits into one empty element, so it fits exactly one binding.
      string[] paramElements = parameterAsString.Split('|');

      if (value.Count() != paramElements.Count())
        return DependencyProperty.UnsetValue;

      // Entries start false, so a null value or an unlisted type never contributes to the OR.
      bool[] tempBool = new bool[value.Count()];

      // Parse failures are swallowed. Results already computed still count, so an earlier match
      // keeps the element visible.
      try
      {
        for (int i = 0; i <= value.Count() - 1; i++)
        {
          bool doInvert = false;
          // A leading '!' inverts this element's condition and is stripped before parsing, as in
          // "!True".
          if (paramElements[i].StartsWith("!"))
          {
            doInvert = true;
            paramElements[i] = paramElements[i].Remove(0, 1);
          }


          object curValue = value[i];

          if (curValue == null) continue;

          if (curValue is GSharedUtilitiesNET.DBIConnectionType)
          {
            if ((GSharedUtilitiesNET.DBIConnectionType)curValue == GSharedUtilitiesNET.DBIConnectionType.dctNoConnection)
              return Visibility.Visible;

            object paramValue = Enum.Parse(curValue.GetType(), paramElements[i]);

            if (doInvert) { tempBool[i] = !(((GSharedUtilitiesNET.DBIConnectionType)curValue & ((GSharedUtilitiesNET.DBIConnectionType)paramValue)) == ((GSharedUtilitiesNET.DBIConnectionType)paramValue)); }
            else { tempBool[i] = ((GSharedUtilitiesNET.DBIConnectionType)curValue & ((GSharedUtilitiesNET.DBIConnectionType)paramValue)) == ((GSharedUtilitiesNET.DBIConnectionType)paramValue); }
          }
          else if (curValue is ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)
          {
            object paramValue = Enum.Parse(curValue.GetType(), paramElements[i]);
            // The exact negation of the branch below: true when no requested right is held or
            // readOnly is set.
            if (doInvert) { tempBool[i] = ((((int)((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)curValue & ((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)paramValue))) <= 0) || (((int)((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)curValue & ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights.Grt_Administrator)) > 0)); }
            else { tempBool[i] = ((int)((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)curValue & ((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)paramValue))) > 0 && !(((int)((ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights)curValue & ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights.Grt_Administrator)) > 0); }
          }
          else if (curValue is bool)
          {
            bool paramValue = Boolean.Parse(paramElements[i]);
            if (doInvert) { tempBool[i] = !((bool)curValue == paramValue); }
            else { tempBool[i] = (bool)curValue == paramValue; }

          }
          // Checked separately from the chain above. The types differ, so at most one branch
          // assigns.
          if (curValue is GSharedUtilitiesNET.ServerOpMode)
          {
            object paramValue = Enum.Parse(curValue.GetType(), paramElements[i]);

            if (doInvert) { tempBool[i] = !(((GSharedUtilitiesNET.ServerOpMode)curValue & ((GSharedUtilitiesNET.ServerOpMode)paramValue)) == ((GSharedUtilitiesNET.ServerOpMode)paramValue)); }
            else { tempBool[i] = ((GSharedUtilitiesNET.ServerOpMode)curValue & ((GSharedUtilitiesNET.ServerOpMode)paramValue)) == ((GSharedUtilitiesNET.ServerOpMode)paramValue); }
          }
        }
      }
      catch { }

      //Visible as soon as one OR condition is fulfilled, collapsed otherwise.
      return tempBool.Contains(true) ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// Converts the back.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetTypes">The target types.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    /// <exception cref="System.NotSupportedException"></exception>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
