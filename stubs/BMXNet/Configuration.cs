// Stand-in for GalvoZa.BMXNet.WinForm.Configuration (the maker's broker client, which no registry
// serves): stores of saved connections, which here hold none.
using System;
using System.Collections.Generic;

namespace GalvoZa.BMXNet.WinForm.Configuration
{
    public class RpmsConnectionSpec
    {
    }

    public class ConnectionSettings
    {
        private List<RpmsConnectionSpec> _ConnectionSpecs = new List<RpmsConnectionSpec>();

        public List<RpmsConnectionSpec> ConnectionSpecs
        {
            get { return _ConnectionSpecs; }
        }
    }

    public class LocalPersistentStore
    {
        public static LocalPersistentStore CreateDefaultStorage(bool readOnly)
        {
            return new LocalPersistentStore();
        }

        public static LocalPersistentStore CreateIn(Environment.SpecialFolder folder, string path, bool readOnly)
        {
            return new LocalPersistentStore();
        }
    }
}
