/*
 * Works out which licensing system version applies to an interactor type and caches the answer per
 * type in a static dictionary. An Excluded attribute gives None and a Feature attribute gives 2.0.
 * Otherwise the search moves to a type named "Start" in the same or an enclosing namespace and
 * checks its attributes. When no such type is found, the version is 1.0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Pelvirel.Licensing
{
    public class LicensingInfoRepository
    {
        public static Dictionary<Type, LicensingInfo> _lookup = new Dictionary<Type, LicensingInfo>();
        private static object _lock = new object();

        public static LicensingInfo GetLicensingInfo(Type interactorType)
        {
            // The first read is done without the lock; the second check inside the lock means a
            // missing entry is computed and written by only one thread at a time.
            if(_lookup.TryGetValue(interactorType, out var cached)) {
                return cached;
            }

            lock(_lock) {
                if (_lookup.TryGetValue(interactorType, out cached)) {
                    return cached;
                }

                var version = FindLicensingSystemVersion(interactorType);
                var info = new LicensingInfo { Version = version };
                _lookup[interactorType] = info;
                return info;
            }
        }

        private static LicensingSystemVersion FindLicensingSystemVersion(Type? interactorType)
        {
            if (interactorType == null) {
                return LicensingSystemVersion._1_0;
            }

            // The false argument leaves out attributes inherited from base types.
            var attrs = interactorType.GetCustomAttributes(false);

            if(attrs.Any(c => c is ExcludedAttribute)) {
                return LicensingSystemVersion.None;
            }
            else if(attrs.Any(c => c is FeatureAttribute)) {
                return LicensingSystemVersion._2_0;
            } else {
                return FindLicensingSystemVersion(FindStartInteractor(interactorType));
            }
        }

        private static Type? FindStartInteractor(Type interactorType)
        {
            var namespaceParts = interactorType.Namespace!.Split('.');
            
            // Tries namespace prefixes from longest to shortest and stops before two segments: for
            // A.B.C.D it tries A.B.C.D.Start and then A.B.C.Start, but never A.B.Start.
            for(int i = namespaceParts.Length; i > 2; i--) {
                var scheme = string.Join(".", namespaceParts[..i]) + ".Start";
                
                if(Framework.Server.Reflection.TypeLocator.Application.FindType(scheme, false) is Type t) {
                    return t;
                }
            }

            return null;
        }
    }

    public class LicensingInfo {
        public LicensingSystemVersion Version { get; set; }
    }
}
