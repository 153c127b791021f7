/*
 * A CollectionViewSource whose Source is rebuilt as a new list holding the items of A that pass a
 * predicate supplied by a subclass. Setting A or B through their dependency properties reruns the
 * filter. Any change to B also reruns it when B raises collection notifications. Nothing is built
 * until both A and B are non-null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Tools
{
    public abstract class SetListViewBase : CollectionViewSource
    {
        public static readonly DependencyProperty AProperty = DependencyProperty.Register(
            "A", typeof(IEnumerable), 
            typeof(SetListViewBase), 
            new PropertyMetadata(null, 
                (DependencyObject s, DependencyPropertyChangedEventArgs e) => (s as SetListViewBase).InitFilter())
            );

        public IEnumerable A
        {
            get
            {
                return (IEnumerable)GetValue(AProperty);
            }
            set
            {
                SetValue(AProperty, value);
            }
        }

        public static readonly DependencyProperty BProperty = DependencyProperty.Register(
            "B", typeof(IList), 
            typeof(SetListViewBase), 
            new PropertyMetadata(null, 
                (DependencyObject s, DependencyPropertyChangedEventArgs e) => (s as SetListViewBase).InitFilter())
            );

        public IList B
        {
            get
            {
                return (IList)GetValue(BProperty);
            }
            set
            {
                SetValue(BProperty, value);
            }
        }

        protected abstract Predicate<object> FilterContion
        {
            get;
        }

        /// <summary>
        /// Each run allocates a new list and replaces Source, so the view is reset instead of being
        /// updated in place. Changes inside A are not tracked.
        /// </summary>
        protected virtual void InitFilter()
        {
            if (B != null && A != null)
            {
                //用于包含Items的特征的Evaluate的IList，该IList内永远只包含对象
                IList i = new List<object> ();
                foreach (var item in A)
                {
                    //如果匹配表达式返回返回值非零则进入该IList，否则丢弃
                    if (FilterContion(item))
                    {
                        i.Add(item);
                    }
                }
                Source = i;
                // Removing the handler before adding it keeps exactly one handler on the current
                // B, even though this method runs many times.
                if (B is INotifyCollectionChanged)
                {
                    (B as INotifyCollectionChanged).CollectionChanged -= BCollectionChanged;
                    (B as INotifyCollectionChanged).CollectionChanged += BCollectionChanged;
                }
            }
        }

        private void BCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            InitFilter();
        }
    }
}
