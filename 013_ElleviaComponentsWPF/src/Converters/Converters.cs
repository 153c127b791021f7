/*
 * Value converters for WPF bindings that turn bound values into ratios, list indexes, membership
 * and position results, looked-up or newly built objects, milliseconds, largest or smallest
 * values, blank-string checks, dates and single-item lists. Each class works alone and keeps no
 * state between calls apart from properties set on it, usually from XAML. Multi-value converters
 * read their inputs by position in the values array, so the binding order decides the meaning.
 * Most of them signal unusable input with DependencyProperty.UnsetValue, null or a fixed default
 * instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Linq;
using System.Reflection;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// 複数の値からスケールを計算するコンバータ
    /// </summary>
    public class RatioFromTwoValues : IMultiValueConverter
    {
        /// <inheritdoc />
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            // Stays 1.0 when the reference value is zero or an input is not a double.
            double ratio = 1.0;
            try
            {
                // Inputs by position are reference value, current value, minimum and maximum.
                // Unboxing needs real doubles, so a boxed int throws InvalidCastException here.
                double defultValue = (double)value[0];
                double tmpValue = (double)value[1];
                double minimum = (double)value[2];
                double maximum = (double)value[3];
                if (defultValue != 0)
                {
                    // Example: reference 200 and current 300 give 1.5; with minimum 0.5 and
                    // maximum 1.2 the result is clamped to 1.2.
                    ratio = (tmpValue / defultValue);
                    if (ratio < minimum)
                    {
                        ratio = minimum;
                    }
                    if (ratio > maximum)
                    {
                        ratio = maximum;
                    }
                }
            }
            catch (InvalidCastException)
            {
                //もしValueの中にdoubleでないものを渡されたらデフォルト値を返す
                ratio = 1.0;
            }
            return ratio;
        }

        /// <summary>
        /// 変値を復元します
        /// </summary>
        /// <remarks>
        /// このクラスではこのメソッドが実装されません
        /// </remarks>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 要素とリストから要素のインデックスを返します。
    /// <para>要素とリストに加えて数値を渡した場合、その数値にインデックスを加算して返します。</para>
    /// </summary>
    public class ItemToItemIndexConverter : IMultiValueConverter
    {
        /// <inheritdoc />
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            var item = value[0];
            // Any IList works; an item that is absent gives IndexOf -1, so the result is -1 plus
            // the offset.
            var list = value[1] as IList;
            if (list == null || item == null) return -1;

            int offset = 0;
            if (value.Count() > 2)
            {
                // The offset must be a boxed int; a double or long fails the cast and the offset
                // stays 0.
                try { offset = (int)value[2]; }
                catch (InvalidCastException) { }
            }

            // Example: an item at index 2 with offset 1 yields the string "3".
            return (list.IndexOf(item) + offset).ToString();

        }

        /// <inheritdoc />
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    /// <summary>
    /// リストに要素が含まれているか判定
    /// </summary>
    public class ContainsConverter : OneWayMultiValueConverter
    {
        /// <inheritdoc />
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // なんか変な入力ならすぐ帰っちゃう
            if (values.Length < 2 || (values[0] == null && values[1] == null)) return DependencyProperty.UnsetValue;

            // リストが一番目か二番目にあるか調べる
            int index = (values[0] is IList) ? 0 : 1;
            // When both inputs are lists, the first one is used as the list and the second as the
            // item.
            IList list = values[index] as IList;
            object item = values[1 - index];

            // 入力がリストでない場合は規定外
            if (list == null) return DependencyProperty.UnsetValue;
            return Contains(list, item);
        }
        /// <summary>
        /// 結果を判断する部分。IList#Containsを使ってるので、オーバーライドすると結果合否の判定を変えることが出来る。
        /// </summary>
        /// <param name="List"></param>
        /// <param name="Obj"></param>
        /// <returns></returns>
        public virtual object Contains(IList List, object Obj)
        {
            // The list's own Contains decides equality, normally through Equals.
            return List.Contains(Obj);
        }
    }

    /// <summary>
    /// リスト
    /// </summary>
    public class IsFirstOrLastElememt : OneWayMultiValueConverter
    {
        /// <inheritdoc />
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object item = values[0];
            IList list = values[1] as IList;

            // なんか変な入力ならすぐ帰っちゃう
            if (list == null || item == null) return false;
            int index = list.IndexOf(item);

            // Index 0 wins over the last position, so a one-element list yields First; any other
            // index yields None.
            return new[] { FirstOrLastEmentResult.First, FirstOrLastEmentResult.Last, FirstOrLastEmentResult.None }[(index == 0) ? 0 : (index == list.Count - 1) ? 1 : 2];
        }

    }
    /// <summary>
    /// リストと任意文字列をパラメータにしてListBoxのアイテムを取得するコンバータ
    /// </summary>
    public class FindElementByPropertyNameConverter : OneWayMultiValueConverter
    {

        /// <summary>
        /// Name of the public property read from each element; set it from XAML.
        /// </summary>
        public string PropertyName { get; set; }
        /// <inheritdoc />
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // なんか変な入力ならすぐ帰っちゃう
            if (values.Count() < 2 || (values[0] == null && values[1] == null) || values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue) return DependencyProperty.UnsetValue;

            // リストが一番目か二番目にあるか調べる
            int index = (values[0] is IEnumerable) ? 0 : 1;


            // A string also implements IEnumerable, so a string in the first slot is taken as the
            // collection.
            object value = values[1-index];

            IEnumerable collection = values[index] as IEnumerable;
            if (collection == null) return DependencyProperty.UnsetValue;
            foreach (var item in collection)
            {
                object currentValue = GetPropertyValueByName(item, PropertyName);
                // Returns the first match only; Equals on boxed values is type-sensitive, so int 5
                // does not match long 5.
                if (currentValue != null && currentValue.Equals(value)) return item;
            }
            return null;
        }

        /// <summary>
        /// 文字列によるプロパティ取得
        /// </summary>
        /// <param name="Object"></param>
        /// <param name="PropertyName"></param>
        /// <returns></returns>
        protected object GetPropertyValueByName(object Object, string PropertyName)
        {
            var info = Object.GetType().GetProperty(PropertyName);
            // GetProperty finds public properties only; an unknown name gives null, which never
            // matches.
            if (info != null) return info.GetValue(Object);
            return null;
        }
    }
    /// <summary>
    /// 複数の属性値からオブジェクトのインスタンスを生成し、その属性を設定するコンバータ
    /// </summary>
    public class CreateObjectConverterAndSetProperties : OneWayMultiValueConverter
    {
        /// <summary>
        /// 属性名のリスト
        /// </summary>
        public Collection<string> PropertyNames { get; set; }

        /// <summary>
        /// インスタンスを生成する型
        /// </summary>
        public Type ObjectType { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CreateObjectConverterAndSetProperties()
        {
            // Starts empty so names can be added from XAML; with no names only an empty values
            // array passes the count check.
            PropertyNames = new Collection<string>();
        }
        /// <inheritdoc />
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            //属性値の数と属性名の数が違っていたら変換を中止
            if (values.Length != PropertyNames.Count) return DependencyProperty.UnsetValue;
            else
            {
                try
                {
                    //インスタンス生成
                    object resultObj = Activator.CreateInstance(ObjectType);
                    // Names and values pair up by index. Example: names X and Y with values "1"
                    // and 2.5 on a type with int X and double Y set X to 1 and Y to 2.5.
                    for (int i = 0; i < PropertyNames.Count; i++)
                    {
                        //属性のPropertyInfoを取得。
                        PropertyInfo property = ObjectType.GetProperty(PropertyNames[i]);
                        //属性を設定
                        property.SetValue(resultObj, System.Convert.ChangeType(values[i], property.PropertyType));
                    }
                    //インスタンスを返す
                    return resultObj;
                }
                catch (Exception)
                {
                    //変換できなかったら変換中止
                    return DependencyProperty.UnsetValue;
                }



            }
        }
    }
    /// <summary>
    /// 時間をミリ秒に変換するコンバーター
    /// </summary>
    public class TimeSpanToMillisecondConverter : OneWayValueConverter
    {
        /// <inheritdoc />
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TimeSpan)
            {
                TimeSpan t = (TimeSpan)value;
                // Example: 1.5 seconds gives 1500.0; other input gives the int 0.
                return t.TotalMilliseconds;
            }
            else return 0;
        }
    }
    /// <summary>
    /// 与えられた値から、極端な値を取る値を取得するコンバーター
    /// </summary>
    /// <remarks>型比較に使用するオブジェクトはIComparableでなければいけません</remarks>
    public abstract class ExtremeValueConverter : IMultiValueConverter
    {
        /// <summary>
        /// 比較し、より極端な値を取る場合はTrue、そうでない場合はFalseを返すようにオーバーライドしてください。
        /// </summary>
        protected abstract bool IsExtreme(object ObjectA, object ObjectB);

        /// <inheritdoc />
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (values.Length > 0 && values[0] != null)
                {
                    // The first value seeds the result, so a null first value makes the whole
                    // result null even if later values are present.
                    object extremeValue = values[0];
                    for (int i = 1; i < values.Length; i++)
                    {
                        if (values[i] != null)
                        {
                            // IsExtreme receives the current best first and the candidate second;
                            // true replaces the best.
                            if (IsExtreme(extremeValue, values[i]))
                            {
                                extremeValue = values[i];
                            }
                        }

                    }
                    return extremeValue;
                }
            }
            catch (Exception)
            {
            }
            // Also reached when a comparison throws, such as CompareTo between unlike types.
            return null;
        }

        /// <inheritdoc />
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    public class MaxValueConverter : ExtremeValueConverter
    {
        protected override bool IsExtreme(object ObjectA, object ObjectB)
        {
            IComparable objA = ObjectA as IComparable;
            IComparable objB = ObjectB as IComparable;
            // True when the candidate is greater or equal, so with 3, 7, 5 the result is 7 and
            // ties keep the later value.
            return objA.CompareTo(objB) <= 0;
        }
    }
    public class MinValueConverter : ExtremeValueConverter
    {
        protected override bool IsExtreme(object ObjectA, object ObjectB)
        {
            IComparable objA = ObjectA as IComparable;
            IComparable objB = ObjectB as IComparable;
            // True when the candidate is smaller or equal, so with 3, 7, 5 the result is 3 and
            // ties keep the later value.
            return objA.CompareTo(objB) >= 0;
        }
    }

    /// <summary>
    /// 文字列が空または空白をのみかどうか判定します。
    /// </summary>
    public class StringIsEmptyOrWhiteSpaceConverter : OneWayValueConverter
    {
        /// <inheritdoc />
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Convert.ToString turns null into an empty string, so null counts as empty;
            // non-string values are judged by their string form.
            return (string.IsNullOrWhiteSpace(System.Convert.ToString(value)));
        }
    }
    public class ToDoubleConverter : TypeConverter<double>
    {
    }
    public class ToIntConverter : TypeConverter<int>
    {
    }
    public class ToLongConverter : TypeConverter<long>
    {
    }
    public class ToDecimalConverter : TypeConverter<decimal>
    {
    }
    public class ToDateTimeConverter : TypeConverter<DateTimeOffset>
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime dt;
            // TryParse uses the current thread culture, not the culture argument; unparsable or
            // null input gives null.
            if(value != null && DateTime.TryParse(value.ToString(),out dt))
            {
                return dt;
            }
            return null;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime dt;
            // Same parsing as Convert, so a value that parses comes back as a DateTime in both
            // directions.
            if (value != null && DateTime.TryParse(value.ToString(), out dt))
            {
                return dt;
            }
            return null;
        }
    }
    public class ToBooleanConverter : TypeConverter<bool>
    {
    }
    /// <summary>
    /// バインドオブジェクトを要素として持つリストを返します。
    /// </summary>
    public class ToListConverter:OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            // The element type is the runtime type of the value, so the string "a" gives a
            // List<string> holding "a".
            var _ret = Activator.CreateInstance(typeof(List<>).MakeGenericType(value.GetType()));
            ((IList)_ret).Add(value);
            return _ret;
        }
    }
}
