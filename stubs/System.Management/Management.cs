// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux (Mono's own System.Management throws NotImplementedException from Get()). It answers the
// WQL the program sends from this machine's own facts. This file holds the public types, with
// only the members the program calls.

using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// A WMI namespace path such as \\.\ROOT\cimv2. Constructing one connects to nothing.
    /// </summary>
    public class ManagementScope
    {
        public ManagementScope(String path)
        {
        }
    }


    /// <summary>
    /// A WQL query text.
    /// </summary>
    public class ObjectQuery
    {
        internal readonly String QueryString;

        public ObjectQuery(String query)
        {
            QueryString = query;
        }
    }


    /// <summary>
    /// Runs a WQL query against a namespace, root\cimv2 unless one is given.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly String scope;
        private readonly String query;

        public ManagementObjectSearcher(ObjectQuery query) : this(Wmi.DefaultNamespace, query.QueryString)
        {
        }

        public ManagementObjectSearcher(String queryString) : this(Wmi.DefaultNamespace, queryString)
        {
        }

        public ManagementObjectSearcher(String scope, String queryString)
        {
            this.scope = scope;
            this.query = queryString;
        }

        /// <summary>
        /// Runs the query. Throws ManagementException for a query, class or namespace this
        /// machine cannot answer.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Wmi.Run(scope, query));
        }

        public void Dispose()
        {
        }
    }


    /// <summary>
    /// The objects a query returned.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public Int32 Count
        {
            get { return objects.Count; }
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }


        /// <summary>
        /// Walks the collection.
        /// </summary>
        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementBaseObject> objects;
            private Int32 position = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> objects)
            {
                this.objects = objects;
            }

            public ManagementBaseObject Current
            {
                get { return objects[position]; }
            }

            Object IEnumerator.Current
            {
                get { return Current; }
            }

            public Boolean MoveNext()
            {
                position++;
                return position < objects.Count;
            }

            public void Reset()
            {
                position = -1;
            }

            public void Dispose()
            {
            }
        }
    }


    /// <summary>
    /// One WMI object: its properties by name (names compare case-insensitively, as in WMI).
    /// </summary>
    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<String, Object> properties;

        internal ManagementBaseObject(Dictionary<String, Object> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// The value of a property, null where this machine has none. A name the class does not
        /// have throws ManagementException ("Not found"), as WMI does.
        /// </summary>
        public Object this[String propertyName]
        {
            get
            {
                Object value;
                if (propertyName == null || !properties.TryGetValue(propertyName, out value)) throw new ManagementException("Not found");
                return value;
            }
        }

        public void Dispose()
        {
        }
    }


    /// <summary>
    /// A WMI class instance.
    /// </summary>
    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<String, Object> properties) : base(properties)
        {
        }
    }


    /// <summary>
    /// A failed WMI operation; the message names the WMI error ("Invalid query", "Invalid class",
    /// "Invalid namespace", "Not found").
    /// </summary>
    public class ManagementException : SystemException
    {
        internal ManagementException(String message) : base(message)
        {
        }
    }
}
