/*
 * Relays a value from In to Out so that one binding can feed another. The In callback copies each
 * new value into Out, but only when Out has a binding. The Out setter then pushes the value to
 * Out's binding source at once. When Out changes from a source other than a local value and
 * differs from In, a queued dispatcher call sets Out back to In. The element collapses itself so
 * it takes no layout space.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;

namespace Ellevia.Components.WPF.Utils
{
    public class PropertyProxy : FrameworkElement
    {

        public PropertyProxy()
        {
            this.Visibility = Visibility.Collapsed;
        }

        public static readonly DependencyProperty InProperty;
        public static readonly DependencyProperty OutProperty;

        static PropertyProxy()
        {
            var fmtMin = new FrameworkPropertyMetadata((p, args) =>
            {
                // The copy runs only when Out has a binding, so an unbound proxy just stores In.
                if (BindingOperations.GetBinding(p, PropertyProxy.OutProperty) != null)
                {
                    var proxy = p as PropertyProxy;
                    if (proxy != null)
                    {
                        proxy.Out = args.NewValue;
                    }
                }
            })
            {
                // In binds one way by default and updates on every change.
                BindsTwoWayByDefault = false,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            };

            InProperty = DependencyProperty.Register(
                "In",
                typeof(object),
                typeof(PropertyProxy),
                fmtMin
            );

            var fmtMax = new FrameworkPropertyMetadata((p, args) =>
            {
                // Runs only when Out's base value source is not Local.
                if (DependencyPropertyHelper.GetValueSource(p, args.Property).BaseValueSource !=
                    BaseValueSource.Local)
                {
                    PropertyProxy proxy = p as PropertyProxy;
                    if (proxy != null)
                    {
                        object tempIn = proxy.In;
                        // The values are compared with != on object, which is reference equality.
                        if (args.NewValue != tempIn)
                        {
                            // The reset is queued at DataBind priority on the current thread's
                            // dispatcher, so it runs after this callback returns. The action reads
                            // In at the time it runs.
                            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(() =>
                            {
                                proxy.Out = proxy.In;
                            }));
                        }
                    }
                }
            })
            {
                // Out binds two-way by default, so a plain binding on it writes back without
                // setting Mode.
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            };

            OutProperty = DependencyProperty.Register(
                "Out",
                typeof(object),
                typeof(PropertyProxy),
                fmtMax
            );
        }

        public object In
        {
            get
            {
                return GetValue(InProperty);
            }
            set
            {
                SetValue(InProperty, value);
            }
        }

        public object Out
        {
            get
            {
                return GetValue(OutProperty);
            }
            set
            {
                SetValue(OutProperty, value);
                // UpdateSource writes Out to its binding source at once, whatever
                // UpdateSourceTrigger the binding uses.
                BindingExpression b = GetBindingExpression(PropertyProxy.OutProperty);
                if (b != null)
                {
                    b.UpdateSource();
                }
            }
        }

    }
}
