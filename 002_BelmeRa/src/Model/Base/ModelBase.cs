using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// Base of every model object: change notification (SetValue, OnPropertyChanged), edit and
    /// cancel (BeginEdit keeps the values, CancelEdit puts them back, EndEdit keeps the edits),
    /// independent copies (CreateCopy, Clone) and validation (GetPropertyError and GetError, read
    /// through IDataErrorInfo as the grids and editors read them).
    /// </summary>
    [DataContract]
    public abstract class ModelBase<T> : INotifyPropertyChanged, IEditableObject, IDataErrorInfo, ICloneable
        where T : ModelBase<T>
    {
        private T _EditCopy;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Free slot for the screen that shows the object (a checked state, a tag); not sent to
        /// the server.
        /// </summary>
        public object Metadata { get; set; }

        /// <summary>True when Metadata holds nothing to show (null or blank text).</summary>
        public bool IsMetadataEmpty()
        {
            return Metadata == null || string.IsNullOrWhiteSpace(Convert.ToString(Metadata));
        }

        /// <summary>True between BeginEdit and EndEdit or CancelEdit.</summary>
        public bool IsInEdit
        {
            get { return _EditCopy != null; }
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged when it differs from the one held. Returns
        /// whether it changed.
        /// </summary>
        protected bool SetValue<TValue>(ref TValue vField, TValue vValue, [CallerMemberName] string vPropertyName = null)
        {
            if (EqualityComparer<TValue>.Default.Equals(vField, vValue))
                return false;
            vField = vValue;
            OnPropertyChanged(vPropertyName);
            return true;
        }

        /// <summary>Raises PropertyChanged; null or empty names every property.</summary>
        public void OnPropertyChanged([CallerMemberName] string vPropertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(vPropertyName));
        }

        /// <summary>
        /// Keeps a copy of the current values until EndEdit or CancelEdit. A second call while
        /// editing keeps the first copy.
        /// </summary>
        public void BeginEdit()
        {
            if (_EditCopy == null)
                _EditCopy = CreateCopy();
        }

        /// <summary>Puts back the values held at BeginEdit and raises PropertyChanged for all.</summary>
        public void CancelEdit()
        {
            T copy = _EditCopy;
            if (copy == null)
                return;
            _EditCopy = null;
            foreach (FieldInfo field in DataFields(GetType()))
                field.SetValue(this, field.GetValue(copy));
            OnPropertyChanged(string.Empty);
        }

        /// <summary>Keeps the edits and forgets the values held at BeginEdit.</summary>
        public void EndEdit()
        {
            _EditCopy = null;
        }

        /// <summary>
        /// A copy that shares nothing changeable with this object: nested model objects and lists
        /// are copied too; handlers of PropertyChanged and an edit in progress are not.
        /// </summary>
        public T CreateCopy()
        {
            return (T)CopyObject(this, new Dictionary<object, object>(ReferenceComparer.Instance));
        }

        public object Clone()
        {
            return CreateCopy();
        }

        /// <summary>
        /// Sets vErrorInfo.ErrorText when the property holds a wrong value; an override calls the
        /// base first. Read through the indexer of IDataErrorInfo.
        /// </summary>
        public virtual void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
        }

        /// <summary>Sets vErrorInfo.ErrorText when the object as a whole is wrong; read through Error.</summary>
        public virtual void GetError(ErrorInfo vErrorInfo)
        {
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                ErrorInfo info = new ErrorInfo();
                GetPropertyError(columnName, info);
                return info.ErrorText ?? string.Empty;
            }
        }

        string IDataErrorInfo.Error
        {
            get
            {
                ErrorInfo info = new ErrorInfo();
                GetError(info);
                return info.ErrorText ?? string.Empty;
            }
        }

        private static IEnumerable<FieldInfo> DataFields(Type vType)
        {
            for (Type t = vType; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.Name == "_EditCopy" || typeof(Delegate).IsAssignableFrom(field.FieldType))
                        continue;
                    yield return field;
                }
            }
        }

        private static object CopyObject(object vSource, Dictionary<object, object> vCopies)
        {
            if (vSource == null)
                return null;
            Type type = vSource.GetType();
            if (type.IsValueType || vSource is string || vSource is Type || vSource is Delegate)
                return vSource;
            object done;
            if (vCopies.TryGetValue(vSource, out done))
                return done;

            Array array = vSource as Array;
            if (array != null)
            {
                Array newArray = (Array)array.Clone();
                vCopies[vSource] = newArray;
                if (!type.GetElementType().IsValueType)
                    for (int i = 0; i < array.Length; i++)
                        newArray.SetValue(CopyObject(array.GetValue(i), vCopies), i);
                return newArray;
            }

            if (IsModel(type))
            {
                object copy = MemberwiseCopy(vSource);
                vCopies[vSource] = copy;
                foreach (FieldInfo field in DataFields(type))
                    field.SetValue(copy, CopyObject(field.GetValue(vSource), vCopies));
                return copy;
            }

            IList list = vSource as IList;
            if (list != null && type.IsGenericType && type.GetConstructor(Type.EmptyTypes) != null)
            {
                IList newList = (IList)Activator.CreateInstance(type);
                vCopies[vSource] = newList;
                foreach (object item in list)
                    newList.Add(CopyObject(item, vCopies));
                return newList;
            }

            ICloneable cloneable = vSource as ICloneable;
            if (cloneable != null)
                return cloneable.Clone();
            return vSource;
        }

        private static bool IsModel(Type vType)
        {
            for (Type t = vType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(ModelBase<>))
                    return true;
            return false;
        }

        private static readonly MethodInfo MemberwiseCloneMethod =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private static object MemberwiseCopy(object vSource)
        {
            object copy = MemberwiseCloneMethod.Invoke(vSource, null);
            for (Type t = copy.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (field.Name == "_EditCopy" || typeof(Delegate).IsAssignableFrom(field.FieldType))
                        field.SetValue(copy, null);
            return copy;
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
