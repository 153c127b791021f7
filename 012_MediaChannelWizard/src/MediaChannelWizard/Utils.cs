/*
 * Reports whether the code runs inside a WPF designer, asking DesignerProperties once on the
 * application's dispatcher thread and caching the answer in static fields.
 */
using System;
using System.Windows;

namespace MediaChannelWizard
{
    internal class Utils
    {
        private static object sync = new object();
        /// <summary>
        /// Created lazily on the dispatcher thread, since a DependencyObject is bound to the thread
        /// that creates it.
        /// </summary>
        private static DependencyObject o = null;
        private static bool isInDesignModeSet = false;
        private static bool isInDesignMode = false;

        public static bool IsInDesignMode()
        {
            // Double-checked: the outer test skips the dispatcher call once the value is cached, and the
            // inner test, taken on the dispatcher thread, keeps a queued call from repeating the query.
            if (!isInDesignModeSet)
            {
                {
                    {
                        // If the dispatcher call fails, for instance when Application.Current is
                        // null outside a WPF application, the flag stays unset so a later call
                        // retries, and this call returns the cached false.
                        try
                        {
                            System.Windows.Application.Current.Dispatcher.Invoke(() =>
                                {
                                    lock (sync)
                                    {
                                        if (!isInDesignModeSet)
                                        {
                                            if (o == null)
                                            {
                                                o = new DependencyObject();
                                            }

                                            isInDesignMode = System.ComponentModel.DesignerProperties.GetIsInDesignMode(o);
                                            isInDesignModeSet = true;
                                        }
                                    }
                                });
                        }
                        catch (Exception)
                        {
                            isInDesignModeSet = false;
                        }
                    }
                }
            }

            return isInDesignMode;
        }
    }
}
