/*
 * Multi-value WPF converter that tests each bound value against its own condition, taken from a
 * "|"-separated string parameter. It returns Visible only when every condition holds, otherwise
 * Collapsed. DBIConnectionType values need all the named flags. ElleviaUserRights values need any
 * overlapping bit, and Grt_Administrator always passes. Bool values must equal the parsed text.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Ellevia.SetupVM
{
    public class InvertableMultiValueToCollapsedVisibleANDConverter : IMultiValueConverter
    {
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parameter: one entry per value, separated by "|".
            // Each entry is the name of an enum member or a bool; a leading "!" negates the condition.

            if ((parameter as string) == null)
            {
                // A non-string or null parameter makes WPF treat the binding as having no value.
                return DependencyProperty.UnsetValue;
            }

            bool visibilityInversion = false;

            // content check
            string[] par = (parameter as string).Split('|');
            // The parameter may carry one extra entry, which is ignored: for two values both "x|y"
            // and "x|y|" pass this check. Any other count mismatch gives UnsetValue.
            if(value.Count() != par.Count() && value.Count() != par.Count() - 1)
            {
                return DependencyProperty.UnsetValue;
            }

            // convert
            bool[] result = new bool[value.Count()];

            try
            {
                for (int i = 0; i <= value.Count() - 1; i++)
                {
                    bool cond = false;
                    if (par[i].StartsWith("!"))
                    {
                        cond = true;
                        // Only the local split array is changed, so the parameter string itself
                        // stays intact for later conversions.
                        par[i] = par[i].Remove(0, 1);
                    }

                    switch (value[i])
                    {
                        // A null value leaves its result false, which collapses the element.
                        case null:
                            break;


                        case DBIConnectionType v:
                            // dctNoConnection passes without parsing the entry, so even an unknown
                            // name is accepted here.
                            if(v == DBIConnectionType.dctNoConnection)
                            {
                                result[i] = true;
                            }
                            else
                            {
                                object val = Enum.Parse(value[i].GetType(), par[i]);
                                
                                if(cond == true)
                                    result[i] = (v & (DBIConnectionType)val) != (DBIConnectionType)val;
                                else
                                    result[i] = (v & (DBIConnectionType)val) == (DBIConnectionType)val;
                            }
                            break;

                        // Plain form is true when the value shares any bit with the named rights.
                        // Negated form is true when it shares none. In both forms a value holding
                        // Grt_Administrator is true.
                        case ElleviaUserRights v:
                            object val2 = Enum.Parse(value[i].GetType(), par[i]);

                            if (cond == true)
                                result[i] = ((v & (ElleviaUserRights)val2) <= 0) || ((v & ElleviaUserRights.Grt_Administrator) > 0);
                            else
                                result[i] = ((v & (ElleviaUserRights)val2) > 0) || ((v & ElleviaUserRights.Grt_Administrator) > 0);

                            break;

                        case bool v:
                            bool val3 = bool.Parse(par[i]);

                            if(cond == true)
                                result[i] = v != val3;
                            else
                                result[i] = v == val3;
                            // Values of any type not matched above leave their result false.
                            break;
                    }
                }
            }
            catch
            {
                // An unknown enum name or non-bool text ends the loop here; the failing and all
                // later entries stay false, so the result is Collapsed.
                ;
            }

            if (visibilityInversion == false)
                return (result.All(x => x == true)) ? Visibility.Visible : Visibility.Collapsed;
            else
                return (result.All(x => x == true)) ? Visibility.Collapsed : Visibility.Visible;
        }


        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
