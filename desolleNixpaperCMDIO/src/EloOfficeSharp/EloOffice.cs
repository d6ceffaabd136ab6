/*
 * Wraps the ELO.office COM object, found by its ProgID, in typed C# members. Each method and
 * property forwards by name through Type.InvokeMember and casts the late-bound result to int or
 * string. The constructor creates the instance and records two things: whether a session already
 * existed and, if so, the window state at that moment. Logout uses these two fields to return such
 * a session in its original window state instead of closing it. Window states are translated both
 * ways: WindowState maps the COM integers to EloWindowState, and ChangeEloWindowState sends the
 * matching text command.
 */
using System;
using System.Reflection;

namespace EloOfficeSharp
{
    public class EloOffice
    {

        #region Fields

        /// <summary>
        /// Read once in the constructor; when true, Logout only restores the window and leaves the
        /// session open.
        /// </summary>
        private readonly bool eloHadBeenLoggedIn;
        private readonly Object eloObject;
        private readonly Type eloType;

        /// <summary>
        /// Window state seen at construction when a session already existed; Undefined otherwise,
        /// including when the COM instance is null.
        /// </summary>
        private readonly EloWindowState startupWindowState;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Only looks up the ProgID registration and creates no instance, unlike the constructor.
        /// </summary>
        public static bool IsAvailable() 
        {
            return Type.GetTypeFromProgID("ELO.office") != null;
        }

        public EloOffice()
        {

            eloType = Type.GetTypeFromProgID("ELO.office");
            eloObject = Activator.CreateInstance(eloType);

            // With no instance the type is cleared too, so every later member call throws
            // NullReferenceException on eloType.
            if (eloObject == null)
            {
                eloType = null;
            }
            else
            {
                // Read before this wrapper has logged in, so it reflects a session that existed
                // before construction.
                eloHadBeenLoggedIn = LoggedIn;
                if (eloHadBeenLoggedIn)
                {
                    // Kept so Logout can put the window back; the early return stops it being
                    // overwritten with Undefined below.
                    startupWindowState = WindowState;
                    return;
                }
            }

            startupWindowState = EloWindowState.Undefined;
        }

        /// <summary>
        /// The COM return code is unboxed to int here and in the other int members, so a result of
        /// any other type throws InvalidCastException.
        /// </summary>
        public int Login(string username, string password, string archive)
        {
            var result = eloType.InvokeMember("Login", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                username, password, archive
            });
            return (int)result;
        }

        /// <summary>
        /// For a session that existed before construction, the window is set back to its startup
        /// state and 1 is returned without logging out. Otherwise a minimized window is first set
        /// to Normal, and the session is then ended by the Login call below.
        /// </summary>
        public int Logout()
        {
            // If startupWindowState is Undefined (a COM value outside 1 to 3 at construction) and
            // the current state differs, GetEloWindowParameter throws ArgumentException.
            if (eloHadBeenLoggedIn && WindowState != startupWindowState)
            {
                ChangeEloWindowState(startupWindowState);
            }

            if (eloHadBeenLoggedIn)
            {
                return 1;
            }

            // Only Minimized is raised; Normal and Maximized windows are left as they are.
            if (WindowState == EloWindowState.Minimized)
            {
                ChangeEloWindowState(EloWindowState.Normal);
            }

            // Logout goes through the same Login member, with the literal user name LOGOUT and
            // empty password and archive, and returns that call's code.
            var result = eloType.InvokeMember("Login", BindingFlags.InvokeMethod, null, eloObject, new object[]
                                                                                                   {
                                                                                                       "LOGOUT", "", ""
                                                                                                   });
            return (int)result;
        }

        public int GetEntryId(int id)
        {
            var result = eloType.InvokeMember("GetEntryId", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                id
            });
            return (int)result;
        }

        public int ReadUser(int userId)
        {
            var result = eloType.InvokeMember("ReadUser", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                userId
            });
            return (int)result;
        }

        public string GetArcName()
        {
            var result = eloType.InvokeMember("GetArcName", BindingFlags.InvokeMethod, null, eloObject, null);
            return (string)result;
        }

        public string GetObjAttribName(int attributeNumber)
        {
            var result = eloType.InvokeMember("GetObjAttribName", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                attributeNumber
            });
            return (string)result;
        }

        public string GetObjAttribKey(int attributeNumber)
        {
            var result = eloType.InvokeMember("GetObjAttribKey", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                attributeNumber
            });
            return (string)result;
        }

        public int ReadObjMask(int maskNumber)
        {
            var result = eloType.InvokeMember("ReadObjMask", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                maskNumber
            });
            return (int)result;
        }

        public int PrepareObjectEx(int objectId, int objectType = 0, int maskNumber = 0)
        {
            var result = eloType.InvokeMember("PrepareObjectEx", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                objectId, objectType, maskNumber
            });
            return (int)result;
        }

        /// <summary>
        /// Same arguments and defaults as PrepareObjectEx; only the COM member name differs.
        /// </summary>
        public int PrepareObject(int objectId, int objectType = 0, int maskNumber = 0)
        {
            var result = eloType.InvokeMember("PrepareObject", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                objectId, objectType, maskNumber
            });
            return (int)result;
        }

        /// <summary>
        /// Returns the string the COM call yields unchanged; it is not split or parsed here.
        /// </summary>
        public string CollectChildList(int objectId)
        {
            var result = eloType.InvokeMember("CollectChildList", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                objectId
            });
            return (string)result;
        }

        public int UpdateObject()
        {
            var result = eloType.InvokeMember("UpdateObject", BindingFlags.InvokeMethod, null, eloObject, null);
            return (int)result;
        }

        public int SetObjAttrib(int attributeNumber, string value)
        {
            var result = eloType.InvokeMember("SetObjAttrib", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                attributeNumber, value
            });
            return (int)result;
        }

        public int AddPostboxFile(string fileName)
        {
            var result = eloType.InvokeMember("AddPostboxFile", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                fileName
            });
            return (int)result;
        }

        /// <summary>
        /// The enum is cast to its number, so Move sends 0 and Copy sends 1.
        /// </summary>
        public int MovePostboxFile(string fileName, int userId, EloMode mode)
        {
            return MovePostboxFile(fileName, userId, (int)mode);
        }

        public int MovePostboxFile(string fileName, int userId, int mode)
        {
            var result = eloType.InvokeMember("MovePostboxFile", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                fileName, userId, mode
            });
            return (int)result;
        }

        public int UpdateDocument(int docId, int status, string docFilePath)
        {
            var result = eloType.InvokeMember("UpdateDocument", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                docId, status, docFilePath
            });
            return (int)result;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The getter passes an empty argument array and the setter a one-element array; the other
        /// getters pass null, which InvokeMember also treats as no arguments.
        /// </summary>
        public string ObjIndex
        {
            get
            {
                var result = eloType.InvokeMember("ObjIndex", BindingFlags.GetProperty, null, eloObject, new object[0]);
                return (string)result;
            }
            set { eloType.InvokeMember("ObjIndex", BindingFlags.SetProperty, null, eloObject, new object[] { value }); }
        }

        public string ActivePostFile
        {
            get
            {
                var result = eloType.InvokeMember("ActivePostFile", BindingFlags.GetProperty, null, eloObject, null);
                return (string)result;
            }
        }

        public int ObjMaskNo
        {
            get
            {
                var result = eloType.InvokeMember("ObjMaskNo", BindingFlags.GetProperty, null, eloObject, new object[0]);
                return (int)result;
            }
            set { eloType.InvokeMember("ObjMaskNo", BindingFlags.SetProperty, null, eloObject, new object[] { value }); }
        }

        /// <summary>
        /// Write-only: the value is sent as given, with no format check on this side.
        /// </summary>
        public string ObjXDate
        {
            set { eloType.InvokeMember("ObjXDate", BindingFlags.SetProperty, null, eloObject, new object[] { value }); }
        }

        public string ObjMemo
        {
            set { eloType.InvokeMember("ObjMemo", BindingFlags.SetProperty, null, eloObject, new object[] { value }); }
        }

        #endregion Properties

        #region Methods

        public int ActiveUserId
        {
            get
            {
                var result = eloType.InvokeMember("ActiveUserId", BindingFlags.GetProperty, null,
                    eloObject, null);
                return (int)result;
            }
        }

        public int ObjTypeEx
        {
            get
            {
                var result = eloType.InvokeMember("ObjTypeEx", BindingFlags.GetProperty, null,
                    eloObject, null);
                return (int)result;
            }
        }


        public string ObjShort
        {
            get
            {
                var result = eloType.InvokeMember("ObjShort", BindingFlags.GetProperty, null, eloObject, null);
                return (string)result;
            }
            set { eloType.InvokeMember("ObjShort", BindingFlags.SetProperty, null, eloObject, new object[] { value }); }
        }

        /// <summary>
        /// Any COM value other than 1, such as 0 or 2, reads as false.
        /// </summary>
        public bool LoggedIn
        {
            get
            {
                var result = eloType.InvokeMember("LoggedIn", BindingFlags.GetProperty, null, eloObject, null);
                return (int)result == 1;
            }
        }

        public string UserName
        {
            get
            {
                return (string)eloType.InvokeMember("UserName", BindingFlags.GetProperty, null, eloObject, null);
            }
        }

        public string ObjMName
        {
            get
            {
                return (string)eloType.InvokeMember("ObjMName", BindingFlags.GetProperty, null, eloObject, null);
            }
        }

        /// <summary>
        /// Fetched from the COM object on every access; GetArchiveNames uses it to split archive
        /// lists.
        /// </summary>
        public string LookupDelimiter
        {
            get
            {
                return (string)eloType.InvokeMember("LookupDelimiter", BindingFlags.GetProperty, null, eloObject, null);
            }
        }

        /// <summary>
        /// The COM integers 1, 2 and 3 map to Normal, Minimized and Maximized, which do not match
        /// the enum's own numbers, so the raw value must not be cast; any other value gives
        /// Undefined.
        /// </summary>
        public EloWindowState WindowState
        {
            get
            {
                var value = (int)eloType.InvokeMember("WindowState", BindingFlags.GetProperty, null, eloObject, null);
                if (value == 1)
                {
                    return EloWindowState.Normal;
                }
                else if (value == 2)
                {
                    return EloWindowState.Minimized;
                }
                else if (value == 3)
                {
                    return EloWindowState.Maximized;
                }
                return EloWindowState.Undefined;
            }
        }

        /// <summary>
        /// Defaults to Minimized; reads WindowState first and skips the COM call when the window is
        /// already in the requested state.
        /// </summary>
        public void ChangeEloWindowState(EloWindowState windowState = EloWindowState.Minimized)
        {
            if (WindowState == windowState)
            {
                return;
            }
            
            eloType.InvokeMember("EloWindow", BindingFlags.InvokeMethod, null, eloObject, GetEloWindowParameter(windowState));
        }

        /// <summary>
        /// Turns a state into the one-element text argument that the EloWindow member takes;
        /// Undefined has no command and throws ArgumentException.
        /// </summary>
        private object[] GetEloWindowParameter(EloWindowState windowState)
        {
            switch (windowState)
            {
                case EloWindowState.Maximized:
                    return new object[]
                    {
                        "MAXIMIZE"
                    };
                case EloWindowState.Normal:
                    return new object[]
                    {
                        "NORMAL"
                    };
                case EloWindowState.Minimized:
                    return new object[]
                    {
                        "MINIMIZE"
                    };
                default:
                    throw new ArgumentException("Not supported window-state", "windowState");
            }
        }

        /// <summary>
        /// ToString is used instead of a cast, so a returned value of any type becomes text; a null
        /// result throws NullReferenceException.
        /// </summary>
        public string Version()
        {
            var result = eloType.InvokeMember("Version", BindingFlags.InvokeMethod, null, eloObject, null);
            return result.ToString();
        }

        /// <summary>
        /// Calls the COM member GetArchiveName with archiveNumber (default -1) and converts the
        /// result to text. It then splits that text on LookupDelimiter, fetched in a second COM
        /// call, and drops empty parts. With delimiter "|", the text "Main|Second|" gives ["Main",
        /// "Second"].
        /// </summary>
        public string[] GetArchiveNames(int archiveNumber = -1)
        {
            var result = eloType.InvokeMember("GetArchiveName", BindingFlags.InvokeMethod, null, eloObject, new object[]
            {
                archiveNumber
            }).ToString().Split(new string[] { LookupDelimiter }, StringSplitOptions.RemoveEmptyEntries);

            return result;
        }

        #endregion Methods
    }

    /// <summary>
    /// Numbers are passed unchanged as the mode argument of MovePostboxFile.
    /// </summary>
    public enum EloMode
    {
        Move = 0, Copy = 1
    }

    /// <summary>
    /// These numbers differ from what the COM side reports: WindowState maps COM 1, 2 and 3 to
    /// Normal, Minimized and Maximized.
    /// </summary>
    public enum EloWindowState
    {
        Minimized = 0,
        Normal = 1,
        Maximized = 2,
        Undefined = 3
    }
}
