/*
 * Holds one search condition for a query: a connector, a comparison sign of one value kind
 * (string, number or date) and the value for that kind, with checks that throw
 * BRAVOLIX_ParameterException on bad input. The base class clsSearch keeps all shared state in
 * protected fields. Each derived class adds only a SearchField enum naming the item to search,
 * plus one constructor per value kind. The derived classes redeclare the check methods without
 * override, so which checks run depends on the static type of the reference used to call them. A
 * caller fills a condition through a constructor or the setters, then calls the Create or Set
 * check before using it.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    #region サーチパラメータ基底クラス
    /// <summary>
    /// サーチパラメータ基底クラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Starts as NOTSELECTED, and clsSearch.CheckInputItemForSet rejects that state, so a
        /// connector must be given explicitly before that check can pass.
        /// </summary>
        protected enumConnector _Connector;                 // コネクタ
        /// <summary>
        /// The three sign fields together choose the value kind: the base Set check requires
        /// exactly one of them to differ from NOTSELECTED, and only the value paired with that sign
        /// is range-checked.
        /// </summary>
        protected enumStringSign _StringSign;               // 文字列演算記号
        protected enumNumberSign _NumberSign;             // 数値演算記号
        protected enumDateSign _DateSign;                   // 日付演算記号
        /// <summary>
        /// Not assigned by the constructor, so it is null until set; the range check rejects null
        /// whenever StringSign is set, so a string search always needs a value.
        /// </summary>
        protected string _StringValue;                      // 文字列検索条件
        /// <summary>
        /// Defaults to 0, which lies inside the accepted range of 0 to 99999999.
        /// </summary>
        protected int _NumberValue;                         // 数値検索条件
        /// <summary>
        /// Holds DateTime's default value until a date constructor or the setter assigns it.
        /// </summary>
        protected DateTime _DateValue;                      // 日付検索条件

        #endregion

        #region constructor

        /// <summary>
        /// clsSearchクラス コンストラクタ
        /// </summary>
        public clsSearch()
        {
            // Every derived constructor runs this first through the implicit base() call, so a
            // derived constructor that sets one sign leaves the other two signs and the connector
            // as set here.
            _Connector = enumConnector.NOTSELECTED;
            _StringSign = enumStringSign.NOTSELECTED;
            _NumberSign = enumNumberSign.NOTSELECTED;
            _DateSign = enumDateSign.NOTSELECTED;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// コネクタを取得、設定します。
        /// </summary>
        public enumConnector Connector
        {
            get
            {
                return _Connector;
            }
            // Setters store values without checking them; validation happens only when one of the
            // Check methods is called.
            set
            {
                _Connector = value;
            }
        }

        /// <summary>
        /// 文字列演算記号を取得、設定します。
        /// </summary>
        public enumStringSign StringSign
        {
            get
            {
                return _StringSign;
            }
            // Setting a second sign while another is already set makes the base Set check throw,
            // e.g. a StringSign set after a NumberSign fails at the number-sign test.
            set
            {
                _StringSign = value;
            }
        }

        /// <summary>
        /// 数値演算記号を取得、設定します。
        /// </summary>
        public enumNumberSign NumberSign
        {
            get
            {
                return _NumberSign;
            }
            set
            {
                _NumberSign = value;
            }
        }

        /// <summary>
        /// 日付演算記号を取得、設定します。
        /// </summary>
        public enumDateSign DateSign
        {
            get
            {
                return _DateSign;
            }
            set
            {
                _DateSign = value;
            }
        }

        /// <summary>
        /// 文字列検索条件を取得、設定します。
        /// </summary>
        public string StringValue
        {
            get
            {
                return _StringValue;
            }
            // Any length is stored here; the 256-character limit is applied later by
            // CheckValueRange.
            set
            {
                _StringValue = value;
            }
        }

        /// <summary>
        /// 数値検索条件を取得、設定します。
        /// </summary>
        public int NumberValue
        {
            get
            {
                return _NumberValue;
            }
            // Negative numbers are stored as given and rejected only later, when NumberSign is set
            // and the range check runs.
            set
            {
                _NumberValue = value;
            }
        }

        /// <summary>
        /// 日付検索条件を取得、設定します。
        /// </summary>
        public DateTime DateValue
        {
            get
            {
                return _DateValue;
            }
            set
            {
                _DateValue = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            // Create validation skips the connector and sign-combination rules and checks only
            // value ranges; inside clsSearch this call binds to clsSearch.CheckValueRange even for
            // a derived object, because the method is not virtual.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Tested first, so a condition with no connector fails here before any sign is looked
            // at; the message ends with the runtime type name plus ".Connector", e.g.
            // "clsUserSearch.Connector".
            if (Connector == enumConnector.NOTSELECTED)
            {
                // コネクタ未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Connector");
            }

            // All three signs unset means no value kind was chosen; this raises the
            // ParamException05 message with the ".Sign(s)" suffix, the same resource used for
            // missing connector.
            if ((NumberSign == enumNumberSign.NOTSELECTED)
               && (StringSign == enumStringSign.NOTSELECTED)
               && (DateSign == enumDateSign.NOTSELECTED))
            {
                // 記号指定がすべて未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Sign(s)");
            }

            // This test and the next two reject any two signs set together, using the
            // ParamException04 message. Traced: Number with String or Number with Date throws
            // here; String with Date passes this test and throws at the date test below.
            if ((NumberSign != enumNumberSign.NOTSELECTED) && ((StringSign != enumStringSign.NOTSELECTED) || (DateSign != enumDateSign.NOTSELECTED)))
            {
                // 数値検索なのに文字列/日付検索
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Sign(s)");
            }

            // Catches a date sign paired with a string sign, the one pairing the number test above
            // lets through.
            if ((DateSign != enumDateSign.NOTSELECTED) && ((StringSign != enumStringSign.NOTSELECTED) || (NumberSign != enumNumberSign.NOTSELECTED)))
            {
                // 日付検索なのに文字列/数値検索
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Sign(s)");
            }

            // Tests the same rule from the string side, so the exactly-one-sign rule does not
            // depend on which sign is tested first.
            if ((StringSign != enumStringSign.NOTSELECTED) && ((DateSign != enumDateSign.NOTSELECTED) || (NumberSign != enumNumberSign.NOTSELECTED)))
            {
                // 文字列検索なのに日付/数値検索
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Sign(s)");
            }
            
            // Range checks run only after the sign rules pass, so exactly one value kind is
            // checked here.
            CheckValueRange();

            // Success is only ever reported as true; every failure is reported by throwing, never
            // by returning false.
            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Only the value whose sign is set is checked, so a leftover NumberValue is ignored
            // during a string or date search.
            if (NumberSign != enumNumberSign.NOTSELECTED)
            {
                // Inclusive range: 0 and 99999999 pass, while -1 and 100000000 throw with the
                // ParamException04 message.
                if ((NumberValue < 0) || (NumberValue > 99999999))
                {
                    // 数値検索条件
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".NumberSign, .NnumberValue");
                }
            }

            if (StringSign != enumStringSign.NOTSELECTED)
            {
                // Null throws; a string of 256 characters passes and one of 257 characters throws.
                if ((StringValue == null) || (StringValue.Length < 0) || (StringValue.Length > 256))
                {
                    // 文字列検索条件
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".StringSign, .StringValue");
                }
            }

            if (DateSign != enumDateSign.NOTSELECTED)
            {
                if ((DateValue < DateTime.MinValue) || (DateValue > DateTime.MaxValue))
                {
                    // 日付検索条件
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DateSign, .DateValue");
                }
            }

            // Reached only when the value of each set sign is within its range.
            return true;
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsUserSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Names the item this condition applies to; NOTSELECTED is rejected by this class's Set
        /// check but not by its Create check.
        /// </summary>
        enumUserField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsUserSearchクラス コンストラクタ
        /// </summary>
        public clsUserSearch()
        {
            // Leaves the connector, all signs and the search field unset, so the caller must fill
            // them through the properties before this class's Set check can pass.
            _SearchField = enumUserField.NOTSELECTED;
        }

        /// <summary>
        /// clsUserSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsUserSearch(enumConnector connector, enumUserField searchField, enumStringSign stringSign, string stringValue)
        {
            // String constructor: after the base constructor resets every sign, only StringSign is
            // set here, so exactly one sign is selected unless stringSign itself is NOTSELECTED.
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsUserSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsUserSearch(enumConnector connector, enumUserField searchField, enumNumberSign numberSign, int numberValue)
        {
            // Overload resolution picks this constructor for an int value; numberValue is stored
            // unchecked, e.g. -5 is accepted here and rejected only by clsSearch.CheckValueRange.
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsUserSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsUserSearch(enumConnector connector, enumUserField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // Date constructor: DateSign becomes the only selected sign, so the base range check
            // looks only at DateValue.
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumUserField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            // Binds to this class's CheckValueRange, which always returns true, so Create
            // validation through a clsUserSearch reference checks nothing; through a clsSearch
            // reference the base range checks run instead.
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Runs the base value-range checks but not clsSearch.CheckInputItemForSet, so the
            // connector and sign-combination rules are not applied on this path.
            base.CheckValueRange();

            // Tested after the value range, so an out-of-range value throws ParamException04 even
            // when the search field is also unset.
            if (SearchField == enumUserField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            // Calls the hiding method below, which returns true, so this step adds no further
            // check.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Always returns true; the actual value limits are in clsSearch.CheckValueRange,
            // reachable as base.CheckValueRange.
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsCenterSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumCenterField, so only members of that enum can be given as the
        /// search item.
        /// </summary>
        enumCenterField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsCenterSearchクラス コンストラクタ
        /// </summary>
        public clsCenterSearch()
        {
            _SearchField = enumCenterField.NOTSELECTED;
        }

        /// <summary>
        /// clsCenterSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsCenterSearch(enumConnector connector, enumCenterField searchField, enumStringSign stringSign, string stringValue)
        {
            // Stores the arguments as given; a NOTSELECTED connector still passes this class's Set
            // check, because that check never tests Connector.
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsCenterSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsCenterSearch(enumConnector connector, enumCenterField searchField, enumNumberSign numberSign, int numberValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsCenterSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsCenterSearch(enumConnector connector, enumCenterField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumCenterField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            // Runs only the hiding range check, so a null StringValue with StringSign set passes
            // here but throws in this class's Set check through base.CheckValueRange.
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Same order as the other derived classes: base value ranges first, then the search
            // field, then the local range check.
            base.CheckValueRange();

            // Uses the ParamException05 message with just the type name, without a property
            // suffix.
            if (SearchField == enumCenterField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsComServerSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumComServerField; it is initialised only by the constructors
        /// and the setter.
        /// </summary>
        enumComServerField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsComServerSearchクラス コンストラクタ
        /// </summary>
        public clsComServerSearch()
        {
            _SearchField = enumComServerField.NOTSELECTED;
        }

        /// <summary>
        /// clsComServerSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsComServerSearch(enumConnector connector, enumComServerField searchField, enumStringSign stringSign, string stringValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsComServerSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsComServerSearch(enumConnector connector, enumComServerField searchField, enumNumberSign numberSign, int numberValue)
        {
            // A NumberSign set here, followed by a StringSign set through the setter, leaves two
            // signs selected; this class's Set check does not test for that, while
            // clsSearch.CheckInputItemForSet does.
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsComServerSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsComServerSearch(enumConnector connector, enumComServerField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumComServerField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // With two signs selected, this base range call checks each of their values in turn,
            // number first, then string, then date.
            base.CheckValueRange();

            // Reached only after the base ranges pass, so a bad value is reported before a missing
            // search item.
            if (SearchField == enumComServerField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsCustomerSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumCustomerField, NOTSELECTED after the default constructor.
        /// </summary>
        enumCustomerField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsCustomerSearchクラス コンストラクタ
        /// </summary>
        public clsCustomerSearch()
        {
            _SearchField = enumCustomerField.NOTSELECTED;
        }

        /// <summary>
        /// clsCustomerSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsCustomerSearch(enumConnector connector, enumCustomerField searchField, enumStringSign stringSign, string stringValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsCustomerSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsCustomerSearch(enumConnector connector, enumCustomerField searchField, enumNumberSign numberSign, int numberValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsCustomerSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsCustomerSearch(enumConnector connector, enumCustomerField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // DateSign set here becomes the one sign that the base checks treat as selected;
            // StringValue stays null, which is ignored because StringSign is unset.
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumCustomerField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            // Create check for this class: it calls only the hiding range method, so neither the
            // search item nor any value is tested.
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Base ranges only, as in the other derived Set checks; for a number condition,
            // NumberValue must be 0 to 99999999 before the search item is looked at.
            base.CheckValueRange();

            if (SearchField == enumCustomerField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Always succeeds; it exists so that calls through a clsCustomerSearch reference bind
            // here rather than to the base range check.
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsDepartmentSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumDepartmentField; it is serialized along with the inherited
        /// fields because the class carries the Serializable attribute.
        /// </summary>
        enumDepartmentField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsDepartmentSearchクラス コンストラクタ
        /// </summary>
        public clsDepartmentSearch()
        {
            // Only the search item is initialised here; the connector and signs come from the base
            // constructor, which runs first.
            _SearchField = enumDepartmentField.NOTSELECTED;
        }

        /// <summary>
        /// clsDepartmentSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsDepartmentSearch(enumConnector connector, enumDepartmentField searchField, enumStringSign stringSign, string stringValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsDepartmentSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsDepartmentSearch(enumConnector connector, enumDepartmentField searchField, enumNumberSign numberSign, int numberValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsDepartmentSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsDepartmentSearch(enumConnector connector, enumDepartmentField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumDepartmentField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // The base range check runs against whichever signs are currently set, whether they
            // came from a constructor or from the setters.
            base.CheckValueRange();

            // Throws when the search item was never set, e.g. after the default constructor with
            // only Connector, StringSign and StringValue filled in.
            if (SearchField == enumDepartmentField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsOfficeSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumOfficeField; NOTSELECTED marks it as not chosen.
        /// </summary>
        enumOfficeField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsOfficeSearchクラス コンストラクタ
        /// </summary>
        public clsOfficeSearch()
        {
            _SearchField = enumOfficeField.NOTSELECTED;
        }

        /// <summary>
        /// clsOfficeSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsOfficeSearch(enumConnector connector, enumOfficeField searchField, enumStringSign stringSign, string stringValue)
        {
            // The value of stringValue is not checked here; a null passes construction and throws
            // later in the base range check because StringSign is set.
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsOfficeSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsOfficeSearch(enumConnector connector, enumOfficeField searchField, enumNumberSign numberSign, int numberValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsOfficeSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsOfficeSearch(enumConnector connector, enumOfficeField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumOfficeField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            // Calls the local range method, so through a clsOfficeSearch reference, Create
            // validation never reaches the base string-length limit.
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Base value ranges are checked first; only then are the search item and the local
            // range method checked.
            base.CheckValueRange();

            if (SearchField == enumOfficeField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsSESearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumSEField for this search type.
        /// </summary>
        enumSEField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsSESearchクラス コンストラクタ
        /// </summary>
        public clsSESearch()
        {
            _SearchField = enumSEField.NOTSELECTED;
        }

        /// <summary>
        /// clsSESearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsSESearch(enumConnector connector, enumSEField searchField, enumStringSign stringSign, string stringValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsSESearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsSESearch(enumConnector connector, enumSEField searchField, enumNumberSign numberSign, int numberValue)
        {
            // Number constructor; overload resolution chooses it for an int argument, and
            // numberValue is kept as given until the base range check.
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsSESearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsSESearch(enumConnector connector, enumSEField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumSEField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Uses base.CheckValueRange explicitly, because an unqualified call would bind to the
            // local method that always returns true.
            base.CheckValueRange();

            if (SearchField == enumSEField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Local range check hiding the base one; it always returns true.
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsSEDispSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumSEDispField; unset until a constructor or the setter assigns
        /// it.
        /// </summary>
        enumSEDispField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsSEDispSearchクラス コンストラクタ
        /// </summary>
        public clsSEDispSearch()
        {
            _SearchField = enumSEDispField.NOTSELECTED;
        }

        /// <summary>
        /// clsSEDispSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsSEDispSearch(enumConnector connector, enumSEDispField searchField, enumStringSign stringSign, string stringValue)
        {
            // String constructor; only StringSign is set here, so the base range check applies the
            // null test and the 256-character limit to stringValue.
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsSEDispSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsSEDispSearch(enumConnector connector, enumSEDispField searchField, enumNumberSign numberSign, int numberValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsSEDispSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsSEDispSearch(enumConnector connector, enumSEDispField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumSEDispField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Base range check first; an over-long StringValue, e.g. 300 characters with
            // StringSign set, throws here before the search item is tested.
            base.CheckValueRange();

            if (SearchField == enumSEDispField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            // Hiding range method; it always returns true, so it cannot change the result.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サーチパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsApplicationSearch : clsSearch
    {
        #region 内部変数

        /// <summary>
        /// Item selector typed as enumApplicationField, the last of the derived search types in
        /// this file.
        /// </summary>
        enumApplicationField _SearchField;             // 検索項目

        #endregion

        #region constructor

        /// <summary>
        /// clsApplicationSearchクラス コンストラクタ
        /// </summary>
        public clsApplicationSearch()
        {
            _SearchField = enumApplicationField.NOTSELECTED;
        }

        /// <summary>
        /// clsApplicationSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="stringSign"></param>
        /// <param name="stringValue"></param>
        public clsApplicationSearch(enumConnector connector, enumApplicationField searchField, enumStringSign stringSign, string stringValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }

        /// <summary>
        /// clsApplicationSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="numberSign"></param>
        /// <param name="numberValue"></param>
        public clsApplicationSearch(enumConnector connector, enumApplicationField searchField, enumNumberSign numberSign, int numberValue)
        {
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }

        /// <summary>
        /// clsApplicationSearchクラス コンストラクタ
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="searchField"></param>
        /// <param name="dateSign"></param>
        /// <param name="dateValue"></param>
        public clsApplicationSearch(enumConnector connector, enumApplicationField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // Date constructor; the connector, search item, date sign and date value are all taken
            // from the arguments without checks.
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 検索項目を取得、設定します。
        /// </summary>
        public enumApplicationField SearchField
        {
            get
            {
                return _SearchField;
            }
            set
            {
                _SearchField = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Base value ranges are checked first; the connector and sign-combination rules of
            // clsSearch.CheckInputItemForSet are not applied on this path.
            base.CheckValueRange();

            // An unset search item throws the ParamException05 message followed by the runtime
            // type name, e.g. "clsApplicationSearch".
            if (SearchField == enumApplicationField.NOTSELECTED)
            {
                // 検索項目未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Always returns true; the value limits are applied only by the base range check.
            return true;
        }
        #endregion
    }
}
