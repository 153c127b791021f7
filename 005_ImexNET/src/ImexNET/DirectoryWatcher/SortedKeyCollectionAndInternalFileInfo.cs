/*
 * Provides the file record used by the directory watcher, its ordering, and an abstract keyed
 * collection. SortedKeyCollection stores items in a SortedDictionary under a key that a subclass
 * derives from each item. InternalFileInfo captures size, UTC creation time and a path relative to
 * a base directory. Both its CompareTo and ByCreationTime order files oldest first, breaking ties
 * by that relative path.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace ImexNET.DirectoryWatcher
{
    internal abstract class SortedKeyCollection<TKey, TValue>
    {
        SortedDictionary<TKey, TValue> thisDict = new SortedDictionary<TKey, TValue>();

        protected SortedKeyCollection()
        { }

        public IComparer<TKey> Comparer
        {
            get
            {
                // The dictionary is built without a comparer, so this is the default comparer for
                // TKey.
                return thisDict.Comparer;
            }
        }

        public int Count 
        {
            get
            {
                return thisDict.Count;
            }
        }

        /// <summary>
        /// Returns false only when GetKeyForItem is not overridden; a duplicate key makes
        /// SortedDictionary.Add throw ArgumentException, which is not caught here.
        /// </summary>
        public bool Add(TValue item)
        {
            try
            {
                TKey key = GetKeyForItem(item);

                thisDict.Add(key, item);
                return true;
            }
            catch (System.NotImplementedException)
            {
                return false;
            }
        }
        public void Clear()
        {
            thisDict.Clear();
        }
        protected virtual TKey GetKeyForItem(TValue item)
        {
            throw new System.NotImplementedException();
        }
    }

    internal class InternalFileInfo : IComparable<InternalFileInfo>
    {
        public string SubDirectoryAndFileName { get; set; }
        public UInt64 FileSize { get; set; }
        public DateTime FileCreationDateUTC { get; set; }
        public bool IsDeleted { get; set; }

        public InternalFileInfo(FileInfo file, string path)
        {
            this.FileSize = (UInt64)file.Length;
            this.FileCreationDateUTC = file.CreationTimeUtc;
            // Removes every occurrence of path from the full name, e.g. base C:\out and file
            // C:\out\a\b.txt give \a\b.txt.
            this.SubDirectoryAndFileName = file.FullName.Replace(path, "");
            this.IsDeleted = false;
        }

        public int CompareTo(InternalFileInfo other)
        {
            int timeComparison = this.FileCreationDateUTC.CompareTo(other.FileCreationDateUTC);
            if (timeComparison != 0) return timeComparison;

            return this.SubDirectoryAndFileName.CompareTo(other.SubDirectoryAndFileName);
        }

        /// <summary>
        /// Compares only the creation time, so a file created exactly at otherUTC gives 0 whatever
        /// its name.
        /// </summary>
        public int CompareTo(DateTime otherUTC)
        {
            return this.FileCreationDateUTC.CompareTo(otherUTC);
        }

    }

    internal class ByCreationTime : Comparer<InternalFileInfo>
    {
        public override int Compare(InternalFileInfo x, InternalFileInfo y)
        {
            int timeComparison = x.FileCreationDateUTC.CompareTo(y.FileCreationDateUTC);

            if (timeComparison != 0) return timeComparison;
            // Files with identical creation times are ordered by relative path, so they still get
            // distinct positions in a sorted set.
            return x.SubDirectoryAndFileName.CompareTo(y.SubDirectoryAndFileName);
        }
    }
}
