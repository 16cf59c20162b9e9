/*
 * Translates client-side search, sort, paging and date-range inputs into the WebServiceIF
 * condition objects (cConditions, cConditionsEX2100R1, cHistoryConditions and others) that go to
 * the web service. Each public builder fills a flat array of cSearch rows, where each row's
 * Connector value (OR, AND or a parenthesis) links it to the rows before it, and adds a cSort
 * array and paging fields. Field indexes come from the SearchField or SortField of whichever typed
 * subclass the caller's array was created as, matched on the array's exact runtime type, with 0
 * when no type matches. The meta-search builders first call a BasicSearch helper, which filters
 * and converts rows and returns null when none survive, then append the free-text rows. The list
 * builders share CreateGetInfoListSortConditions for sorting, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// 検索条件用クラス
	/// </summary>
	class ConditionHelper
	{
		/// <summary>
		/// コネクション情報検索条件作成
		/// </summary>
		/// <param name="IDArray"></param>
		/// <param name="FieldIndex"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditions CreateGetInfoConditions(string[] IDArray, int FieldIndex)
		{
			// Builds one OR-connected equality row per ID, all on the same field, so a record
			// matching any of the IDs qualifies. An empty IDArray gives an empty, non-null Search
			// array, and a null IDArray throws when Length is read.
			WebServiceIF.cSearch[] Search = new WebServiceIF.cSearch[IDArray.Length];
			for( int cnt = 0; cnt < IDArray.Length; cnt++ )
			{
				Search[cnt] = new WebServiceIF.cSearch();
				Search[cnt].Connector = WebServiceIF.eConnector.OR;
				Search[cnt].FieldIndex = FieldIndex;
				Search[cnt].StringSign = WebServiceIF.eStringSign.Equal;
				Search[cnt].StringValue = IDArray[cnt];
			}

			// Results are ordered ascending on the same field that was searched.
			WebServiceIF.cSort[] Sort = new WebServiceIF.cSort[1];
			Sort[0] = new WebServiceIF.cSort();
			Sort[0].FieldIndex = FieldIndex;
			Sort[0].Order = WebServiceIF.eOrder.Asc;

			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			Conditions.Search = Search;
			Conditions.Sorts = Sort;
			// Paging is fixed at StartIndex 0 and Num 1000, however many IDs were passed.
			Conditions.Num = 1000;
			Conditions.StartIndex = 0;
			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// デバイス情報検索条件作成
		/// </summary>
		/// <param name="TargetDevices"></param>
		/// <param name="FieldIndexCenter"></param>
		/// <param name="FieldIndexDevice"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditions CreateGetDeviceInfoConditions(clsTargetDevice[] TargetDevices, int FieldIndexCenter, int FieldIndexDevice)
		{
			// Each device takes four consecutive rows, so the array is four times the device
			// count. For two devices the rows read StartParenthesis, OR center1, AND device1,
			// EndParenthesis, StartParenthesis, OR center2, AND device2, EndParenthesis.
			WebServiceIF.cSearch[] Search = new WebServiceIF.cSearch[TargetDevices.Length * 4];
			int index = 0;
			// cnt walks the array in steps of four while index advances one device per pass, which
			// keeps the two in step until every slot is filled.
			for (int cnt = 0; cnt < TargetDevices.Length * 4; cnt += 4)
			{
				Search[cnt] = new WebServiceIF.cSearch();
				// Parenthesis rows carry only a Connector, and their field, sign and value keep
				// whatever defaults a new cSearch has.
				Search[cnt].Connector = WebServiceIF.eConnector.StartParenthesis;

				Search[cnt + 1] = new WebServiceIF.cSearch();
				// Inside each group the center row uses OR and the device row uses AND, so each
				// group pairs the two IDs of one device.
				Search[cnt + 1].Connector = WebServiceIF.eConnector.OR;
				Search[cnt + 1].FieldIndex = FieldIndexCenter;
				Search[cnt + 1].StringSign = WebServiceIF.eStringSign.Equal;
				Search[cnt + 1].StringValue = TargetDevices[index].CenterID;

				Search[cnt + 2] = new WebServiceIF.cSearch();
				Search[cnt + 2].Connector = WebServiceIF.eConnector.AND;
				Search[cnt + 2].FieldIndex = FieldIndexDevice;
				Search[cnt + 2].StringSign = WebServiceIF.eStringSign.Equal;
				Search[cnt + 2].StringValue = TargetDevices[index].DeviceID;

				Search[cnt + 3] = new WebServiceIF.cSearch();
				Search[cnt + 3].Connector = WebServiceIF.eConnector.EndParenthesis;

				index++;
			}

			// Sorting is ascending on the device field, not the center field.
			WebServiceIF.cSort[] Sort = new WebServiceIF.cSort[1];
			Sort[0] = new WebServiceIF.cSort();
			Sort[0].FieldIndex = FieldIndexDevice;
			Sort[0].Order = WebServiceIF.eOrder.Asc;
			
			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			Conditions.Search = Search;
			Conditions.Sorts = Sort;
			Conditions.Num = 1000;
			Conditions.StartIndex = 0;
			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// 汎用リファレンス用検索条件作成
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditions CreateGetInfoListConditions(clsSearch[] Search, uint StartIndex, uint Num, clsSort[] Sort)
		{
			// Converts the caller's rows one-to-one, keeping their order, connectors, signs and
			// values, and resolves each row's field index from its typed subclass. The local is
			// overwritten on every pass and becomes 0 whenever the array type is not recognised.
			int iSearchFieldindex = 0;

			//検索条件
			WebServiceIF.cSearch[] search = null;
			// A null Search leaves search null, so Conditions.Search is sent as null rather than
			// as an empty array.
			if (Search != null)
			{
				search = new WebServiceIF.cSearch[Search.Length];
				for (int cnt = 0; cnt < Search.Length; cnt++)
				{
					search[cnt] = new WebServiceIF.cSearch();
					// The enums are converted by numeric value, so the client enums and the
					// WebServiceIF enums must keep matching underlying numbers.
					search[cnt].Connector = (WebServiceIF.eConnector)Search[cnt].Connector;
					search[cnt].StringSign = (WebServiceIF.eStringSign)Search[cnt].StringSign;
					search[cnt].NumberSign = (WebServiceIF.eNumberSign)Search[cnt].NumberSign;
					search[cnt].DateSign = (WebServiceIF.eDateSign)Search[cnt].DateSign;
					search[cnt].StringValue = Search[cnt].StringValue;
					search[cnt].NumberValue = Search[cnt].NumberValue;
					search[cnt].DateValue = Search[cnt].DateValue;

					// The match is on the array's exact runtime type, not on element types. An
					// array created as clsSearch[] that holds derived objects matches none of
					// these branches, and every row then gets field index 0.
					if (Search.GetType().Equals(typeof(clsUserSearch[])))
					{
						iSearchFieldindex = (Int32)((clsUserSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsCenterSearch[])))
					{
						iSearchFieldindex = (Int32)((clsCenterSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsComServerSearch[])))
					{
						iSearchFieldindex = (Int32)((clsComServerSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsCustomerSearch[])))
					{
						iSearchFieldindex = (Int32)((clsCustomerSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDepartmentSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDepartmentSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsOfficeSearch[])))
					{
						iSearchFieldindex = (Int32)((clsOfficeSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsSESearch[])))
					{
						iSearchFieldindex = (Int32)((clsSESearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsSEDispSearch[])))
					{
						iSearchFieldindex = (Int32)((clsSEDispSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsApplicationSearch[])))
					{
						iSearchFieldindex = (Int32)((clsApplicationSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDeviceSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDeviceDispSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceDispSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsRoleSearch[])))
					{
						iSearchFieldindex = (Int32)((clsRoleSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDeviceStatusSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceStatusSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsComServerStatusSearch[])))
					{
						iSearchFieldindex = (Int32)((clsComServerStatusSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsProductInfoSearch[])))
					{
						iSearchFieldindex = (Int32)((clsProductInfoSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsSysJobInfoSearch[])))
					{
						iSearchFieldindex = (Int32)((clsSysJobInfoSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDeviceJobInfoSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceJobInfoSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDCASearch[])))
					{
						iSearchFieldindex = (Int32)((clsDCASearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDCADispSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDCADispSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDCACoreJobInfoSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDCACoreJobInfoSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsWWRSPFTempDeviceSearch[])))
					{
						iSearchFieldindex = (Int32)((clsWWRSPFTempDeviceSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsWWRSPFTempDeviceDispSearch[])))
					{
						iSearchFieldindex = (Int32)((clsWWRSPFTempDeviceDispSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsActionLogSearch[])))
					{
						iSearchFieldindex = (Int32)((clsActionLogSearch)Search[cnt]).SearchField;
					}
					else
					{
						// Unrecognised array types fall back to field index 0 instead of failing.
						iSearchFieldindex = 0;
					}

					search[cnt].FieldIndex = iSearchFieldindex;
				}
			}

			//ソート条件
			WebServiceIF.cSort[] sort = CreateGetInfoListSortConditions( Sort );

			//条件クラスセット
			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			// Either array may be null here: search when Search was null, and sort when
			// CreateGetInfoListSortConditions got a null Sort.
			Conditions.Search = search;
			Conditions.Sorts = sort;
			// StartIndex is a uint, so casting to int turns values above int.MaxValue negative,
			// and only those fall back to 0. For example, 3000000000 casts to a negative int and
			// StartIndex becomes 0.
			if( (int)StartIndex >= 0 )
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			// Num 0, or any value above int.MaxValue (negative after the cast), is replaced by the
			// default 1000. Num 0 yields 1000 and Num 50 yields 50.
			if( (int)Num > 0 )
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			Conditions.Option = "";

			return Conditions;
		}
		/// <summary>
		/// 汎用リファレンス用検索条件作成(EX2100R1)
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <param name="DateRange"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditionsEX2100R1 CreateGetInfoListConditions(clsSearch[] Search, uint StartIndex, uint Num, clsSort[] Sort, clsDateRange DateRange)
		{
			// This overload builds the cConditionsEX2100R1 variant, which also carries a From/To
			// date range, and it recognises a shorter list of search and sort array types. The
			// same local is reused below for sort field indexes.
			int iSearchFieldindex = 0;

			//検索条件
			WebServiceIF.cSearch[] search = null;
			if (Search != null)
			{
				search = new WebServiceIF.cSearch[Search.Length];
				for (int cnt = 0; cnt < Search.Length; cnt++)
				{
					search[cnt] = new WebServiceIF.cSearch();
					search[cnt].Connector = (WebServiceIF.eConnector)Search[cnt].Connector;
					search[cnt].StringSign = (WebServiceIF.eStringSign)Search[cnt].StringSign;
					search[cnt].NumberSign = (WebServiceIF.eNumberSign)Search[cnt].NumberSign;
					search[cnt].DateSign = (WebServiceIF.eDateSign)Search[cnt].DateSign;
					search[cnt].StringValue = Search[cnt].StringValue;
					search[cnt].NumberValue = Search[cnt].NumberValue;
					search[cnt].DateValue = Search[cnt].DateValue;

					// Only seven search array types are recognised here, so a type the other
					// overload accepts, such as clsUserSearch[], falls through to 0.
					if (Search.GetType().Equals(typeof(clsCenterSearch[])))
					{
						iSearchFieldindex = (Int32)((clsCenterSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsCustomerSearch[])))
					{
						iSearchFieldindex = (Int32)((clsCustomerSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDepartmentSearch[])))
					{
						iSearchFieldindex = (Int32)((clsDepartmentSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsOfficeSearch[])))
					{
						iSearchFieldindex = (Int32)((clsOfficeSearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsSESearch[])))
					{
						iSearchFieldindex = (Int32)((clsSESearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsDCASearch[])))
					{
						iSearchFieldindex = (Int32)((clsDCASearch)Search[cnt]).SearchField;
					}
					else if (Search.GetType().Equals(typeof(clsProductInfoSearch[])))
					{
						iSearchFieldindex = (Int32)((clsProductInfoSearch)Search[cnt]).SearchField;
					}
					else
					{
						iSearchFieldindex = 0;
					}

					search[cnt].FieldIndex = iSearchFieldindex;
				}
			}

			//ソート条件
			WebServiceIF.cSort[] sort = null;
			// Sorts are converted inline instead of through CreateGetInfoListSortConditions, and
			// only six sort array types are recognised. Any other type, including ones the shared
			// helper handles, sorts on field index 0.
			if (Sort != null)
			{
				sort = new WebServiceIF.cSort[Sort.Length];
				for (int cnt = 0; cnt < Sort.Length; cnt++)
				{
					sort[cnt] = new WebServiceIF.cSort();
					// Order is copied before the field index is resolved, so it is kept even when
					// the field falls back to 0.
					sort[cnt].Order = (WebServiceIF.eOrder)Sort[cnt].Order;
					if (Sort.GetType().Equals(typeof(clsCenterSort[])))
					{
						iSearchFieldindex = (Int32)((clsCenterSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCustomerSort[])))
					{
						iSearchFieldindex = (Int32)((clsCustomerSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDepartmentSort[])))
					{
						iSearchFieldindex = (Int32)((clsDepartmentSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsOfficeSort[])))
					{
						iSearchFieldindex = (Int32)((clsOfficeSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsSESort[])))
					{
						iSearchFieldindex = (Int32)((clsSESort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDCASort[])))
					{
						iSearchFieldindex = (Int32)((clsDCASort)Sort[cnt]).SortField;
					}
					else
					{
						iSearchFieldindex = 0;
					}

					sort[cnt].FieldIndex = iSearchFieldindex;
				}
			}

			//条件クラスセット
			WebServiceIF.cConditionsEX2100R1 Conditions = new WebServiceIF.cConditionsEX2100R1();
			Conditions.Search = search;
			Conditions.Sorts = sort;
			if( (int)StartIndex >= 0 )
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if( (int)Num > 0 )
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			// With no DateRange the window runs from DateTime.MinValue to DateTime.MaxValue, which
			// covers every representable DateTime.
			if( DateRange != null )
			{
				Conditions.From = DateRange.From;
				Conditions.To = DateRange.To;
			}
			else
			{
				Conditions.From = DateTime.MinValue;
				Conditions.To = DateTime.MaxValue;
			}
			Conditions.Option = "";

			return Conditions;
		}
		/// <summary>
		/// 汎用リファレンス用検索条件作成
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditions CreateGetInfoListMetaSearchConditions(string sMetaSearch, enumMetaSerachDeviceField[] MetaTargetFields, clsSearch[] Search, uint StartIndex, uint Num, clsSort[] Sort)
		{
			// The basic helper keeps only device display rows on four allowed fields and returns
			// null when none remain, and the merge step below relies on that null.
			List<WebServiceIF.cSearch> listSearch = CreateGetInfoListBasicSearchConditions(Search);
			List<WebServiceIF.cSearch> listMetaSearch = new List<WebServiceIF.cSearch>();

			int iIndex = 0;
			// Adds one LIKE row per target field, all with the same free-text value. The first row
			// leaves Connector at its default and each later row uses OR, so the text may match in
			// any listed field. MetaTargetFields must not be null, since its Length is read.
			for (int iRow = 0; iRow < MetaTargetFields.Length; iRow++)
			{
				WebServiceIF.cSearch cItem = new WebServiceIF.cSearch();
				// iIndex always equals iRow here, so this test only singles out the first meta
				// row.
				if (iIndex > 0)
				{
					cItem.Connector = WebServiceIF.eConnector.OR;
				}
				cItem.StringSign = WebServiceIF.eStringSign.Like;
				cItem.StringValue = sMetaSearch;
				cItem.FieldIndex = (int)MetaTargetFields[iRow];
				listMetaSearch.Add(cItem);
				iIndex++;
			}

			if (listMetaSearch != null)
			{
				// Meta rows are merged only when at least one target field was given. Otherwise
				// listSearch passes through unchanged and may be null.
				if (listMetaSearch.Count > 0)
				{
					// When basic rows exist, the meta rows are wrapped in a
					// StartParenthesisAND/EndParenthesis pair appended after them, so the OR group
					// joins the basic rows as one AND term. Two basic rows and three fields give
					// seven rows: basic, basic, StartParenthesisAND, LIKE, OR LIKE, OR LIKE,
					// EndParenthesis.
					if (listSearch != null && listSearch.Count > 0)
					{
						WebServiceIF.cSearch cItemStart = new WebServiceIF.cSearch();
						cItemStart.Connector = WebServiceIF.eConnector.StartParenthesisAND;
						// Insert at Count appends to the end, the same as Add.
						listSearch.Insert(listSearch.Count, cItemStart);

						listSearch.AddRange(listMetaSearch);

						WebServiceIF.cSearch cItemEnd = new WebServiceIF.cSearch();
						cItemEnd.Connector = WebServiceIF.eConnector.EndParenthesis;
						listSearch.Insert(listSearch.Count, cItemEnd);
					}
					else
					{
						// A new list is needed here because the helper returned null, and the meta
						// rows then stand alone without parentheses.
						listSearch = new List<WebServiceIF.cSearch>();
						listSearch.AddRange(listMetaSearch);
					}
				}
			}

			//検索条件
			WebServiceIF.cSearch[] search = null;
			// A null or empty list is sent as a null Search array, never as a zero-length one.
			if (listSearch != null)
			{
				if (listSearch.Count > 0)
				{
					search = new WebServiceIF.cSearch[listSearch.Count];
					listSearch.CopyTo(search);
				}
			}

			//ソート条件
			WebServiceIF.cSort[] sort = CreateGetInfoListSortConditions(Sort);

			//条件クラスセット
			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			Conditions.Search = search;
			Conditions.Sorts = sort;
			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			Conditions.Option = "";

			return Conditions;
		}
		/// <summary>
		/// 汎用リファレンス用検索条件作成
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditions CreateGetWWRSPFTempDeviceInfoListMetaSearchConditions(string sMetaSearch, enumMetaSearchWWRSPFTempDeviceField[] MetaTargetFields, clsSearch[] Search, uint StartIndex, uint Num, clsSort[] Sort)
		{
			// Uses the same merge as CreateGetInfoListMetaSearchConditions, but the basic rows
			// come from CreateGetWWRSPFTempDeviceInfoListBasicSearchConditions, which accepts only
			// clsWWRSPFTempDeviceDispSearch[] and does not filter by field.
			List<WebServiceIF.cSearch> listSearch = CreateGetWWRSPFTempDeviceInfoListBasicSearchConditions(Search);
			List<WebServiceIF.cSearch> listMetaSearch = new List<WebServiceIF.cSearch>();

			int iIndex = 0;
			// Builds the meta LIKE rows exactly as the device version does, taking field indexes
			// from the enumMetaSearchWWRSPFTempDeviceField values.
			for (int iRow = 0; iRow < MetaTargetFields.Length; iRow++)
			{
				WebServiceIF.cSearch cItem = new WebServiceIF.cSearch();
				if (iIndex > 0)
				{
					cItem.Connector = WebServiceIF.eConnector.OR;
				}
				cItem.StringSign = WebServiceIF.eStringSign.Like;
				cItem.StringValue = sMetaSearch;
				cItem.FieldIndex = (int)MetaTargetFields[iRow];
				listMetaSearch.Add(cItem);
				iIndex++;
			}

			if (listMetaSearch != null)
			{
				if (listMetaSearch.Count > 0)
				{
					// The merge rules match the device version: wrap the meta rows after any
					// existing basic rows, or let them stand alone when there are none.
					if (listSearch != null && listSearch.Count > 0)
					{
						WebServiceIF.cSearch cItemStart = new WebServiceIF.cSearch();
						cItemStart.Connector = WebServiceIF.eConnector.StartParenthesisAND;
						listSearch.Insert(listSearch.Count, cItemStart);

						listSearch.AddRange(listMetaSearch);

						WebServiceIF.cSearch cItemEnd = new WebServiceIF.cSearch();
						cItemEnd.Connector = WebServiceIF.eConnector.EndParenthesis;
						listSearch.Insert(listSearch.Count, cItemEnd);
					}
					else
					{
						listSearch = new List<WebServiceIF.cSearch>();
						listSearch.AddRange(listMetaSearch);
					}
				}
			}

			//検索条件
			WebServiceIF.cSearch[] search = null;
			if (listSearch != null)
			{
				if (listSearch.Count > 0)
				{
					search = new WebServiceIF.cSearch[listSearch.Count];
					listSearch.CopyTo(search);
				}
			}

			//ソート条件
			WebServiceIF.cSort[] sort = CreateGetInfoListSortConditions(Sort);

			//条件クラスセット
			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			// Sorting still goes through the shared CreateGetInfoListSortConditions, which
			// recognises clsWWRSPFTempDeviceSort[] and clsWWRSPFTempDeviceDispSort[].
			Conditions.Search = search;
			Conditions.Sorts = sort;
			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// Converts rows only when Search was created as clsWWRSPFTempDeviceDispSearch[], keeping
		/// every such row with its SearchField as the field index, while any other array type
		/// yields no rows. It returns null instead of an empty list, so callers need only test for
		/// null.
		/// </summary>
		private static List<WebServiceIF.cSearch> CreateGetWWRSPFTempDeviceInfoListBasicSearchConditions(clsSearch[] Search)
		{
			int iSearchFieldindex = 0;

			List<WebServiceIF.cSearch> listSearch = new List<WebServiceIF.cSearch>();
			//検索条件
			WebServiceIF.cSearch search = null;
			if (Search != null)
			{
				for (int cnt = 0; cnt < Search.Length; cnt++)
				{
					// The outer and inner checks test the same condition, so the inner branch
					// always runs once the outer one does.
					if (Search.GetType().Equals(typeof(clsWWRSPFTempDeviceDispSearch[])))
					{
						if (Search.GetType().Equals(typeof(clsWWRSPFTempDeviceDispSearch[])))
						{
							iSearchFieldindex = (Int32)((clsWWRSPFTempDeviceDispSearch)Search[cnt]).SearchField;
						}

						// A fresh cSearch is created per row because the list stores a reference
						// to it.
						search = new WebServiceIF.cSearch();
						search.Connector = (WebServiceIF.eConnector)Search[cnt].Connector;
						search.StringSign = (WebServiceIF.eStringSign)Search[cnt].StringSign;
						search.NumberSign = (WebServiceIF.eNumberSign)Search[cnt].NumberSign;
						search.DateSign = (WebServiceIF.eDateSign)Search[cnt].DateSign;
						search.StringValue = Search[cnt].StringValue;
						search.NumberValue = Search[cnt].NumberValue;
						search.DateValue = Search[cnt].DateValue;
						search.FieldIndex = iSearchFieldindex;

						listSearch.Add(search);

					}

				}
			}

			if (listSearch.Count > 0)
			{
				return listSearch;
			}
			return null;
		}


		/// <summary>
		/// Converts device display search rows for the meta-search builder. Only an array created
		/// as clsDeviceDispSearch[] is processed, and only rows whose SearchField is DCenterName,
		/// DeviceName, ManagementId or Memo are kept. Returns null when nothing is kept, including
		/// when Search is null or of another type.
		/// </summary>
		public static List<WebServiceIF.cSearch> CreateGetInfoListBasicSearchConditions(clsSearch[] Search)
		{
			int iSearchFieldindex = 0;

			List<WebServiceIF.cSearch> listSearch = new List<WebServiceIF.cSearch>();
			//検索条件
			WebServiceIF.cSearch search = null;
			if (Search != null)
			{
				for (int cnt = 0; cnt < Search.Length; cnt++)
				{
					if (Search.GetType().Equals(typeof(clsDeviceDispSearch[])))
					{
						if (Search.GetType().Equals(typeof(clsDeviceDispSearch[])))
						{
							iSearchFieldindex = (Int32)((clsDeviceDispSearch)Search[cnt]).SearchField;
							// Rows on any other device display field are dropped, so a caller's
							// filter on such a field has no effect on the query.
							if (iSearchFieldindex != (Int32)clsDeviceDispSearch.enumDeviceDispFieldIndex.DCenterName &&
								iSearchFieldindex != (Int32)clsDeviceDispSearch.enumDeviceDispFieldIndex.DeviceName &&
								iSearchFieldindex != (Int32)clsDeviceDispSearch.enumDeviceDispFieldIndex.ManagementId &&
								iSearchFieldindex != (Int32)clsDeviceDispSearch.enumDeviceDispFieldIndex.Memo)
							{
								continue;
							}
						}

						// A surviving row copies its connector, signs and values unchanged.
						// Because filtered rows are skipped, a kept row's connector now follows
						// whichever kept row precedes it.
						search = new WebServiceIF.cSearch();
						search.Connector = (WebServiceIF.eConnector)Search[cnt].Connector;
						search.StringSign = (WebServiceIF.eStringSign)Search[cnt].StringSign;
						search.NumberSign = (WebServiceIF.eNumberSign)Search[cnt].NumberSign;
						search.DateSign = (WebServiceIF.eDateSign)Search[cnt].DateSign;
						search.StringValue = Search[cnt].StringValue;
						search.NumberValue = Search[cnt].NumberValue;
						search.DateValue = Search[cnt].DateValue;
						search.FieldIndex = iSearchFieldindex;

						listSearch.Add(search);
					}

				}
			}

			if (listSearch.Count > 0)
			{
				return listSearch;
			}
			return null;

		}


		/// <summary>
		/// Converts a sort array for the list and meta-search builders by copying each row's Order
		/// and reading its field index from the SortField of the typed subclass that matches the
		/// array's exact runtime type. Returns null for a null Sort and an empty array for an empty
		/// one.
		/// </summary>
		public static WebServiceIF.cSort[] CreateGetInfoListSortConditions(clsSort[] Sort)
		{
			int iSearchFieldindex = 0;

			//ソート条件
			WebServiceIF.cSort[] sort = null;
			if (Sort != null)
			{
				sort = new WebServiceIF.cSort[Sort.Length];
				for (int cnt = 0; cnt < Sort.Length; cnt++)
				{
					sort[cnt] = new WebServiceIF.cSort();
					sort[cnt].Order = (WebServiceIF.eOrder)Sort[cnt].Order;
					// Only one branch can match because the exact-type tests exclude each other,
					// so the order of the chain does not change the result.
					if (Sort.GetType().Equals(typeof(clsUserSort[])))
					{
						iSearchFieldindex = (Int32)((clsUserSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCenterSort[])))
					{
						iSearchFieldindex = (Int32)((clsCenterSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsComServerSort[])))
					{
						iSearchFieldindex = (Int32)((clsComServerSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCustomerSort[])))
					{
						iSearchFieldindex = (Int32)((clsCustomerSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDepartmentSort[])))
					{
						iSearchFieldindex = (Int32)((clsDepartmentSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsOfficeSort[])))
					{
						iSearchFieldindex = (Int32)((clsOfficeSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsSESort[])))
					{
						iSearchFieldindex = (Int32)((clsSESort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsSEDispSort[])))
					{
						iSearchFieldindex = (Int32)((clsSEDispSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsApplicationSort[])))
					{
						iSearchFieldindex = (Int32)((clsApplicationSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceDispSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceDispSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsRoleSort[])))
					{
						iSearchFieldindex = (Int32)((clsRoleSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceStatusSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceStatusSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsComServerStatusSort[])))
					{
						iSearchFieldindex = (Int32)((clsComServerStatusSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCounterInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsCounterInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCWMHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsCWMHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsAutoNotificationHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsAutoNotificationHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(cls100JamHistorySort[])))
					{
						iSearchFieldindex = (Int32)((cls100JamHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsPeriodicCommHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsPeriodicCommHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsRomVersionHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsRomVersionHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsOptionHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsOptionHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsIISWHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsIISWHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCoreCommLogSort[])))
					{
						iSearchFieldindex = (Int32)((clsCoreCommLogSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsProductInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsProductInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsSysJobInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsSysJobInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceJobInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceJobInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsMainteCounterInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsMainteCounterInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCommReportSort[])))
					{
						iSearchFieldindex = (Int32)((clsCommReportSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDCASort[])))
					{
						iSearchFieldindex = (Int32)((clsDCASort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDCADispSort[])))
					{
						iSearchFieldindex = (Int32)((clsDCADispSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDCACoreJobInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsDCACoreJobInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsWWRSPFTempDeviceSort[])))
					{
						iSearchFieldindex = (Int32)((clsWWRSPFTempDeviceSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsWWRSPFTempDeviceDispSort[])))
					{
						iSearchFieldindex = (Int32)((clsWWRSPFTempDeviceDispSort)Sort[cnt]).SortField;
					}
					else
					{
						// Unlisted sort array types still yield one cSort per input row, ordering
						// on field index 0.
						iSearchFieldindex = 0;
					}

					sort[cnt].FieldIndex = iSearchFieldindex;
				}
			}
			return sort;
		}


		/// <summary>
		/// 汎用リファレンス用検索条件作成
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditions CreateGetDCAInfoListMetaSearchConditions(string sMetaSearch, enumMetaSerachDCAField[] MetaTargetFields, clsSearch[] Search, uint StartIndex, uint Num, clsSort[] Sort)
		{
			// DCA variant of the meta-search builder: basic rows come from
			// CreateGetDCAInfoListBasicSearchConditions, and the meta rows take their field
			// indexes from enumMetaSerachDCAField.
			List<WebServiceIF.cSearch> listSearch = CreateGetDCAInfoListBasicSearchConditions(Search);
			List<WebServiceIF.cSearch> listMetaSearch = new List<WebServiceIF.cSearch>();

			int iIndex = 0;
			// Builds the LIKE rows the same way as the other meta builders: the first row has the
			// default connector and later rows use OR.
			for (int iRow = 0; iRow < MetaTargetFields.Length; iRow++)
			{
				WebServiceIF.cSearch cItem = new WebServiceIF.cSearch();
				if (iIndex > 0)
				{
					cItem.Connector = WebServiceIF.eConnector.OR;
				}
				cItem.StringSign = WebServiceIF.eStringSign.Like;
				cItem.StringValue = sMetaSearch;
				cItem.FieldIndex = (int)MetaTargetFields[iRow];
				listMetaSearch.Add(cItem);
				iIndex++;
			}

			if (listMetaSearch != null)
			{
				if (listMetaSearch.Count > 0)
				{
					// The merge rules are the same: append the meta group inside
					// StartParenthesisAND/EndParenthesis after existing basic rows, or use it
					// alone.
					if (listSearch != null && listSearch.Count > 0)
					{
						WebServiceIF.cSearch cItemStart = new WebServiceIF.cSearch();
						cItemStart.Connector = WebServiceIF.eConnector.StartParenthesisAND;
						listSearch.Insert(listSearch.Count, cItemStart);

						listSearch.AddRange(listMetaSearch);

						WebServiceIF.cSearch cItemEnd = new WebServiceIF.cSearch();
						cItemEnd.Connector = WebServiceIF.eConnector.EndParenthesis;
						listSearch.Insert(listSearch.Count, cItemEnd);
					}
					else
					{
						listSearch = new List<WebServiceIF.cSearch>();
						listSearch.AddRange(listMetaSearch);
					}
				}
			}

			//検索条件
			WebServiceIF.cSearch[] search = null;
			// An empty result again becomes a null Search array.
			if (listSearch != null)
			{
				if (listSearch.Count > 0)
				{
					search = new WebServiceIF.cSearch[listSearch.Count];
					listSearch.CopyTo(search);
				}
			}

			//ソート条件
			WebServiceIF.cSort[] sort = CreateGetInfoListSortConditions(Sort);

			//条件クラスセット
			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			Conditions.Search = search;
			Conditions.Sorts = sort;
			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// Filters DCA display search rows for the DCA meta-search builder. Only arrays created as
		/// clsDCADispSearch[] are processed, and only rows whose SearchField converts to 3, 13, 15
		/// or 16 are kept, with their values copied unchanged. Returns null when no row survives.
		/// </summary>
		public static List<WebServiceIF.cSearch> CreateGetDCAInfoListBasicSearchConditions(clsSearch[] Search)
		{
			int iSearchFieldindex = 0;

			List<WebServiceIF.cSearch> listSearch = new List<WebServiceIF.cSearch>();
			//検索条件
			WebServiceIF.cSearch search = null;
			if (Search != null)
			{
				for (int cnt = 0; cnt < Search.Length; cnt++)
				{
					if (Search.GetType().Equals(typeof(clsDCADispSearch[])))
					{
						if (Search.GetType().Equals(typeof(clsDCADispSearch[])))
						{
							iSearchFieldindex = (Int32)((clsDCADispSearch)Search[cnt]).SearchField;
							// The allowed field indexes are written as bare numbers, and a row on
							// any other field is skipped.
							if (iSearchFieldindex != 3 &&
								iSearchFieldindex != 16 &&
								iSearchFieldindex != 15 &&
								iSearchFieldindex != 13)
							{
								continue;
							}
						}

						search = new WebServiceIF.cSearch();
						search.Connector = (WebServiceIF.eConnector)Search[cnt].Connector;
						search.StringSign = (WebServiceIF.eStringSign)Search[cnt].StringSign;
						search.NumberSign = (WebServiceIF.eNumberSign)Search[cnt].NumberSign;
						search.DateSign = (WebServiceIF.eDateSign)Search[cnt].DateSign;
						search.StringValue = Search[cnt].StringValue;
						search.NumberValue = Search[cnt].NumberValue;
						search.DateValue = Search[cnt].DateValue;
						search.FieldIndex = iSearchFieldindex;

						listSearch.Add(search);
					}

				}
			}

			if (listSearch.Count > 0)
			{
				return listSearch;
			}
			return null;

		}
		/// <summary>
		/// 各種履歴情報検索条件作成
		/// </summary>
		/// <param name="DateRange"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cHistoryConditions CreateHistoryConditions(clsDateRange DateRange, uint StartIndex, uint Num, clsSort[] Sort)
		{
			// Builds the cHistoryConditions for history lists, which carry sorts, a date range and
			// paging but no search rows. Its sort type list differs from
			// CreateGetInfoListSortConditions: it adds clsDCARomVersionHistorySort,
			// clsDCAOptionHistorySort, the ORU and debug log sorts, and lacks the DCA, DCA
			// display, DCA core job and WWRSPF sorts, which map to 0 here.
			int iSearchFieldindex = 0;

			//ソート条件
			WebServiceIF.cSort[] sort = null;
			if (Sort != null)
			{
				sort = new WebServiceIF.cSort[Sort.Length];
				for (int cnt = 0; cnt < Sort.Length; cnt++)
				{
					sort[cnt] = new WebServiceIF.cSort();
					sort[cnt].Order = (WebServiceIF.eOrder)Sort[cnt].Order;
					if (Sort.GetType().Equals(typeof(clsUserSort[])))
					{
						iSearchFieldindex = (Int32)((clsUserSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCenterSort[])))
					{
						iSearchFieldindex = (Int32)((clsCenterSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsComServerSort[])))
					{
						iSearchFieldindex = (Int32)((clsComServerSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCustomerSort[])))
					{
						iSearchFieldindex = (Int32)((clsCustomerSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDepartmentSort[])))
					{
						iSearchFieldindex = (Int32)((clsDepartmentSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsOfficeSort[])))
					{
						iSearchFieldindex = (Int32)((clsOfficeSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsSESort[])))
					{
						iSearchFieldindex = (Int32)((clsSESort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsSEDispSort[])))
					{
						iSearchFieldindex = (Int32)((clsSEDispSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsApplicationSort[])))
					{
						iSearchFieldindex = (Int32)((clsApplicationSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceDispSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceDispSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsRoleSort[])))
					{
						iSearchFieldindex = (Int32)((clsRoleSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceStatusSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceStatusSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsComServerStatusSort[])))
					{
						iSearchFieldindex = (Int32)((clsComServerStatusSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCounterInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsCounterInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCWMHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsCWMHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsAutoNotificationHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsAutoNotificationHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(cls100JamHistorySort[])))
					{
						iSearchFieldindex = (Int32)((cls100JamHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsPeriodicCommHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsPeriodicCommHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsRomVersionHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsRomVersionHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsOptionHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsOptionHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDCARomVersionHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsDCARomVersionHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDCAOptionHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsDCAOptionHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsIISWHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsIISWHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCoreCommLogSort[])))
					{
						iSearchFieldindex = (Int32)((clsCoreCommLogSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsProductInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsProductInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsSysJobInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsSysJobInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDeviceJobInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsDeviceJobInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsMainteCounterInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsMainteCounterInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsCommReportSort[])))
					{
						iSearchFieldindex = (Int32)((clsCommReportSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsORUDeviceInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsORUDeviceInfoSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsORUPartsSort[])))
					{
						iSearchFieldindex = (Int32)((clsORUPartsSort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsORUUnitPropertySort[])))
					{
						iSearchFieldindex = (Int32)((clsORUUnitPropertySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDebugLogHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsDebugLogHistorySort)Sort[cnt]).SortField;
					}
					else if (Sort.GetType().Equals(typeof(clsDebugLogNotificationHistorySort[])))
					{
						iSearchFieldindex = (Int32)((clsDebugLogNotificationHistorySort)Sort[cnt]).SortField;
					}
					else
					{
						iSearchFieldindex = 0;
					}

					sort[cnt].FieldIndex = iSearchFieldindex;
				}
			}

			//条件クラスセット
			WebServiceIF.cHistoryConditions Conditions = new WebServiceIF.cHistoryConditions();
			Conditions.Sorts = sort;
			// A null DateRange becomes the widest possible window, MinValue to MaxValue.
			if (DateRange != null)
			{
				Conditions.From = DateRange.From;
				Conditions.To = DateRange.To;
			}
			else
			{
				Conditions.From = DateTime.MinValue;
				Conditions.To = DateTime.MaxValue;
			}

			// Uses the same uint-to-int clamping as the list builders: StartIndex above
			// int.MaxValue becomes 0, and Num of 0 or above int.MaxValue becomes 1000.
			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			Conditions.Option = "";

			return Conditions;
		}
		/// <summary>
		/// 各種履歴情報検索条件作成
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="DateRange"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cHistoryConditionsEx29 CreateHistoryConditionsEx29(
			clsSearch[] Search,
			clsDateRange DateRange, 
			uint StartIndex, 
			uint Num, 
			clsSort[] Sort
		)
		{
			// This variant also carries search rows, but only an array created as
			// clsCTroubleDetail100HistorySearch[] supplies real field indexes. Every other type
			// gives field index 0 for each row.
			int iSearchFieldindex = 0;

			//検索条件
			WebServiceIF.cSearch[] search = null;
			if (Search != null)
			{
				search = new WebServiceIF.cSearch[Search.Length];
				for (int cnt = 0; cnt < Search.Length; cnt++)
				{
					search[cnt] = new WebServiceIF.cSearch();
					search[cnt].Connector = (WebServiceIF.eConnector)Search[cnt].Connector;
					search[cnt].StringSign = (WebServiceIF.eStringSign)Search[cnt].StringSign;
					search[cnt].NumberSign = (WebServiceIF.eNumberSign)Search[cnt].NumberSign;
					search[cnt].DateSign = (WebServiceIF.eDateSign)Search[cnt].DateSign;
					search[cnt].StringValue = Search[cnt].StringValue;
					search[cnt].NumberValue = Search[cnt].NumberValue;
					search[cnt].DateValue = Search[cnt].DateValue;

					if (Search.GetType().Equals(typeof(clsCTroubleDetail100HistorySearch[])))
					{
						iSearchFieldindex = (Int32)((clsCTroubleDetail100HistorySearch)Search[cnt]).SearchField;
					}
					else
					{
						iSearchFieldindex = 0;
					}

					search[cnt].FieldIndex = iSearchFieldindex;
				}
			}

			//ソート条件
			WebServiceIF.cSort[] sort = null;
			if (Sort != null)
			{
				sort = new WebServiceIF.cSort[Sort.Length];
				// Sort rows keep only their Order, and the field index is 0 whatever sort type was
				// passed, so no SortField value reaches the service.
				for (int cnt = 0; cnt < Sort.Length; cnt++)
				{
					sort[cnt] = new WebServiceIF.cSort();
					sort[cnt].Order = (WebServiceIF.eOrder)Sort[cnt].Order;
					iSearchFieldindex = 0;

					sort[cnt].FieldIndex = iSearchFieldindex;
				}
			}

			//条件クラスセット
			WebServiceIF.cHistoryConditionsEx29 Conditions = new WebServiceIF.cHistoryConditionsEx29();
			Conditions.Search = search;
			Conditions.Sorts = sort;
			if (DateRange != null)
			{
				Conditions.From = DateRange.From;
				Conditions.To = DateRange.To;
			}
			else
			{
				Conditions.From = DateTime.MinValue;
				Conditions.To = DateTime.MaxValue;
			}

			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// ジョブスケジュール情報検索条件作成
		/// </summary>
		/// <param name="TargetDevice"></param>
		/// <param name="JobID"></param>
		/// <param name="iMode"></param>
		/// <returns></returns>
		public static WebServiceIF.cConditions CreateJobListConditions(clsTargetDevice TargetDevice, string[] JobID, int iMode)
		{
			// With neither a device nor job IDs there is nothing to filter on, so null is returned
			// instead of a conditions object.
			if (TargetDevice == null && JobID == null)
			{
				return null;
			}

			// Two slots are reserved for the device, one for the device ID and one for the center
			// ID, and each job ID adds one more. A device with three job IDs gives Length 5.
			int Length = 0;
			if (TargetDevice != null)
			{
				Length += 2;// 機器 & 管理センター
			}

			if (JobID != null)
			{
				Length += JobID.Length;
			}

			int devIndex = 0;
			int centIndex = 0;
			int jobSchIndex = 0;
			// iMode picks which search enum supplies the three field indexes: 1 uses
			// clsDeviceJobInfoSearch, 2 and 3 both use clsSysJobInfoSearch, and 4 uses
			// clsCoreJobInfoSearch. Any other value leaves all three at 0.
			if (iMode == 1)
			{
				devIndex = (int)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_DeviceId;				// デバイスＩＤ
				jobSchIndex = (int)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_JobScheduleId;		// ジョブスケジュールＩＤ
				centIndex = (int)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_CenterId;				// 管理センターＩＤ
			}
			else if (iMode == 2)
			{
				devIndex = (int)clsSysJobInfoSearch.enumSysJobInfoSearchField.SysJobInfoSearchField_DeviceId;						// デバイスＩＤ
				jobSchIndex = (int)clsSysJobInfoSearch.enumSysJobInfoSearchField.SysJobInfoSearchField_JobScheduleId;				// ジョブスケジュールＩＤ
				centIndex = (int)clsSysJobInfoSearch.enumSysJobInfoSearchField.SysJobInfoSearchField_CenterId;						// 管理センターＩＤ
			}
			else if (iMode == 3)
			{
				devIndex = (int)clsSysJobInfoSearch.enumSysJobInfoSearchField.SysJobInfoSearchField_DeviceId;						// デバイスＩＤ
				jobSchIndex = (int)clsSysJobInfoSearch.enumSysJobInfoSearchField.SysJobInfoSearchField_JobScheduleId;				// ジョブスケジュールＩＤ
				centIndex = (int)clsSysJobInfoSearch.enumSysJobInfoSearchField.SysJobInfoSearchField_CenterId;						// 管理センターＩＤ
			}
			else if (iMode == 4)
			{
				devIndex = (int)clsCoreJobInfoSearch.enumCoreJobInfoSearchField.CoreJobInfoSearchField_DeviceId;					// デバイスＩＤ
				jobSchIndex = (int)clsCoreJobInfoSearch.enumCoreJobInfoSearchField.CoreJobInfoSearchField_JobScheduleId;			// ジョブスケジュールＩＤ
				centIndex = (int)clsCoreJobInfoSearch.enumCoreJobInfoSearchField.CoreJobInfoSearchField_CenterId;					// 管理センターＩＤ
			}

			WebServiceIF.cSearch[] Search = new WebServiceIF.cSearch[Length];
			int index = 0;
			if (TargetDevice != null)
			{
				// The device ID takes the first slot and the center ID the last, leaving the
				// middle for job IDs. With a device and three job IDs the layout is device, job1,
				// job2, job3, center.
				Search[index] = new WebServiceIF.cSearch();
				// The device and center rows use NOTSELECTED as their connector, while job rows
				// use OR.
				Search[index].Connector = WebServiceIF.eConnector.NOTSELECTED;
				Search[index].FieldIndex = devIndex;
				Search[index].StringSign = WebServiceIF.eStringSign.Equal;
				Search[index].StringValue = TargetDevice.DeviceID;

				index++;

				// Length - 1 is filled before the job loop runs, so the center row always ends the
				// array no matter how many job IDs follow.
				Search[Length - 1] = new WebServiceIF.cSearch();
				Search[Length - 1].Connector = WebServiceIF.eConnector.NOTSELECTED;
				Search[Length - 1].FieldIndex = centIndex;
				Search[Length - 1].StringSign = WebServiceIF.eStringSign.Equal;
				Search[Length - 1].StringValue = TargetDevice.CenterID;
			}

			if (JobID != null)
			{
				// Job rows start at index, which is 1 after a device row and 0 without one, so
				// they fill exactly the slots between the two device rows.
				for (int cnt = 0; cnt < JobID.Length; cnt++)
				{
					Search[index + cnt] = new WebServiceIF.cSearch();
					Search[index + cnt].Connector = WebServiceIF.eConnector.OR;
					Search[index + cnt].FieldIndex = jobSchIndex;
					Search[index + cnt].StringSign = WebServiceIF.eStringSign.Equal;
					Search[index + cnt].StringValue = JobID[cnt];
				}
			}

			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			Conditions.Search = Search;
			// No sort is requested, and paging is fixed at StartIndex 0 and Num 1000.
			Conditions.Sorts = null;
			Conditions.Num = 1000;
			Conditions.StartIndex = 0;
			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// Builds conditions for periodic job schedules on a set of ComServer IDs, optionally
		/// narrowed by PeriodicJobRange. The rows form a parenthesised OR group of IDs and then,
		/// when a range is given, an AND'ed parenthesised OR group of hour prefixes, a
		/// schedule-type row and at most two day-pattern rows. Results are sorted by execute time.
		/// </summary>
		public static WebServiceIF.cConditions CreatePeriodicJobScheduleConditions(clsPeriodicJobRange PeriodicJobRange, string[] ComServerIDs)
		{
			// Null, empty, or more than 100 IDs are rejected by returning null rather than
			// throwing.
			if (ComServerIDs == null)
			{
				return null;
			}
			if (ComServerIDs.Length < 1
			|| ComServerIDs.Length > 100)
			{
				return null;
			}

			WebServiceIF.cSearch cItem = null;
			List<WebServiceIF.cSearch> listConditions = new List<WebServiceIF.cSearch>();

			// The server IDs are wrapped in StartParenthesis and EndParenthesis, which keeps their
			// ORs apart from the AND'ed time and type rows added later.
			cItem = new WebServiceIF.cSearch();
			cItem.Connector = WebServiceIF.eConnector.StartParenthesis;
			listConditions.Add(cItem);
			for (int iComSVRIdx = 0; iComSVRIdx < ComServerIDs.Length; ++iComSVRIdx)
			{
				// Null or empty IDs are skipped, so the group may have fewer rows than the array
				// has entries.
				if (!string.IsNullOrEmpty(ComServerIDs[iComSVRIdx]))
				{
					cItem = new WebServiceIF.cSearch();
					cItem.Connector = WebServiceIF.eConnector.OR;
					cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_ComServerServiceId);
					cItem.StringSign = WebServiceIF.eStringSign.Equal;
					cItem.StringValue = ComServerIDs[iComSVRIdx];
					listConditions.Add(cItem);
				}
			}
			cItem = new WebServiceIF.cSearch();
			cItem.Connector = WebServiceIF.eConnector.EndParenthesis;
			listConditions.Add(cItem);

			// A count of 2 means only the two parenthesis rows exist because every ID was null or
			// empty, and null is returned instead of an empty group.
			if (listConditions.Count == 2)
			{
				return null;
			}

			if (PeriodicJobRange != null)
			{
				// Hours are clamped as follows: From -1 becomes 0 and From above 24 becomes 24, To
				// -1 or above 24 becomes 24, and if From still exceeds To, To is raised to 24. For
				// example, From 20 and To 5 give the range 20 to 24.
				int iTimeFrom = PeriodicJobRange.TimeFrom;
				int iTimeTo = PeriodicJobRange.TimeTo;

				if (iTimeFrom == -1)
				{
					iTimeFrom = 0;
				}
				if (iTimeFrom > 24)
				{
					iTimeFrom = 24;
				}

				if ((iTimeTo == -1) || (iTimeTo > 24))
				{
					iTimeTo = 24;
				}
				if (iTimeFrom > iTimeTo)
				{
					iTimeTo = 24;
				}
				
				cItem = new WebServiceIF.cSearch();
				cItem.Connector = WebServiceIF.eConnector.StartParenthesisAND;
				listConditions.Add(cItem);

				// Adds one LikeForward row per hour, inclusive at both ends, each matching execute
				// times that begin with the two-digit hour and a colon. From 9 and To 11 yield
				// "09:", "10:" and "11:" joined by OR.
				for (int iHour = iTimeFrom; iHour <= iTimeTo; ++iHour)
				{
					cItem = new WebServiceIF.cSearch();
					cItem.Connector = WebServiceIF.eConnector.OR;
					cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_ExecuteTime);
					cItem.StringSign = WebServiceIF.eStringSign.LikeForward;
					cItem.StringValue = String.Format("{0:00}:", iHour);
					listConditions.Add(cItem);
				}
				
				cItem = new WebServiceIF.cSearch();
				cItem.Connector = WebServiceIF.eConnector.EndParenthesis;
				listConditions.Add(cItem);

				// The schedule type is sent as a number compared for equality. Each listed
				// enumScheduleType case maps to a fixed value, and any other type becomes 0.
				cItem = new WebServiceIF.cSearch();
				cItem.Connector = WebServiceIF.eConnector.AND;
				cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_PeriodicflagType);
				cItem.NumberSign = WebServiceIF.eNumberSign.Equal;
				switch (PeriodicJobRange.Type)
				{
				case enumScheduleType.Daily:
					cItem.NumberValue = 4;
					break;
				case enumScheduleType.DayOfOrderWeek:
					cItem.NumberValue = 8;
					break;
				case enumScheduleType.EndOfMonth:
					cItem.NumberValue = 7;
					break;
				case enumScheduleType.Monthly:
					cItem.NumberValue = 6;
					break;
				case enumScheduleType.Weekly:
					cItem.NumberValue = 5;
					break;
				default:
					cItem.NumberValue = 0;
					break;
				}
				listConditions.Add(cItem);

				// At most one day-pattern branch applies, chosen by schedule type, and Daily or
				// other types add none. Each branch is skipped when its Date, Week or WeekDay is
				// unset (-1 for Date and Week, 0 for WeekDay).
				if (PeriodicJobRange.Type == enumScheduleType.Monthly
				&& PeriodicJobRange.Date != -1)
				{
					cItem = new WebServiceIF.cSearch();
					cItem.Connector = WebServiceIF.eConnector.AND;
					cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_MonthlyorWeeklyDayinformation);
					cItem.NumberSign = WebServiceIF.eNumberSign.Equal;
					// The day of month is a single bit counted down from bit 31: Date 1 gives 1 <<
					// 30 = 1073741824, and Date 31 gives 1 << 0 = 1.
					cItem.NumberValue = 1 << (31 - PeriodicJobRange.Date);
					listConditions.Add(cItem);
				}
				else if (PeriodicJobRange.Type == enumScheduleType.Weekly
				&& (int)PeriodicJobRange.WeekDay != 0)
				{
					cItem = new WebServiceIF.cSearch();
					cItem.Connector = WebServiceIF.eConnector.AND;
					cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_MonthlyorWeeklyDayinformation);
					cItem.NumberSign = WebServiceIF.eNumberSign.Equal;
					// The weekday is a single bit: Sunday maps to bit 6 and any other weekday to
					// bit 6 minus its integer value. A WeekDay whose value is 2 gives 1 << 4 = 16.
					cItem.NumberValue = 1 << ((PeriodicJobRange.WeekDay == enumWeekDay.Sunday) ? 6 : 6 - (int)PeriodicJobRange.WeekDay);
					listConditions.Add(cItem);
				}
				else if (PeriodicJobRange.Type == enumScheduleType.DayOfOrderWeek
				&& PeriodicJobRange.Week != -1)
				{
					// With a weekday given, the value combines a week bit and a weekday bit and is
					// compared for equality. Week 1 gives 1 << 11 = 2048, and adding the bit for a
					// weekday of value 2 gives 2048 | 16 = 2064.
					if ((int)PeriodicJobRange.WeekDay != 0)
					{
						cItem = new WebServiceIF.cSearch();
						cItem.Connector = WebServiceIF.eConnector.AND;
						cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_MonthlyorWeeklyDayinformation);
						cItem.NumberSign = WebServiceIF.eNumberSign.Equal;
						cItem.NumberValue = 1 << (12 - PeriodicJobRange.Week);
						cItem.NumberValue |= 1 << ((PeriodicJobRange.WeekDay == enumWeekDay.Sunday) ? 6 : 6 - (int)PeriodicJobRange.WeekDay);
						listConditions.Add(cItem);
					}
					else
					{
						// Without a weekday, the week is matched as a numeric range: at most the
						// week bit plus bit 6 and at least the week bit plus bit 0. For Week 1
						// that is 2049 to 2112, which includes the week bit combined with any
						// single bit from 0 to 6.
						cItem = new WebServiceIF.cSearch();
						cItem.Connector = WebServiceIF.eConnector.AND;
						cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_MonthlyorWeeklyDayinformation);
						cItem.NumberSign = WebServiceIF.eNumberSign.SmallerEqual;
						cItem.NumberValue = 1 << (12 - PeriodicJobRange.Week);
						cItem.NumberValue |= 1 << (6);
						listConditions.Add(cItem);
						cItem = new WebServiceIF.cSearch();
						cItem.Connector = WebServiceIF.eConnector.AND;
						cItem.FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_MonthlyorWeeklyDayinformation);
						cItem.NumberSign = WebServiceIF.eNumberSign.LargerEqual;
						cItem.NumberValue = 1 << (12 - PeriodicJobRange.Week);
						cItem.NumberValue |= 1 << (0);
						listConditions.Add(cItem);
					}
				}
			}

			// Results are sorted ascending by execute time and requested from index 0 with Num
			// 9999 instead of the 1000 used by the other builders.
			WebServiceIF.cSort[] sort = new WebServiceIF.cSort[1];
			sort[0] = new WebServiceIF.cSort();
			sort[0].Order = WebServiceIF.eOrder.Asc;
			sort[0].FieldIndex = ((Int32)clsDeviceJobInfoSearch.enumDeviceJobInfoSearchField.DeviceJobInfoSearchField_ExecuteTime);
			int iLimit = 9999;

			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			Conditions.Search = listConditions.ToArray();
			Conditions.Sorts = sort;
			Conditions.Num = iLimit;
			Conditions.StartIndex = 0;
			Conditions.Option = "";

			return Conditions;
		}
		/// <summary>
		/// WWRSPFトラブル検索条件作成
		/// </summary>
		/// <param name="TargetDevice"></param>
		/// <param name="DateRange"></param>
		/// <param name="TargetDate"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cRemoteTroubleResetConditions CreateRemoteTroubleResetConditions(
			clsTargetDevice TargetDevice,
			clsDateRange DateRange,
			enumRemoteTroubleResetTargetDate TargetDate,
			uint StartIndex,
			uint Num,
			clsRemoteTroubleResetSort[] Sort)
		{
			// Unlike the list builders, these conditions carry the target device as its own object
			// plus a TargetDate selector, instead of search rows.
			WebServiceIF.cRemoteTroubleResetConditions Conditions = new WebServiceIF.cRemoteTroubleResetConditions();

			//発生先状態情報
			if (TargetDevice != null)
			{
				// A null TargetDevice leaves Conditions.TargetDevice unset; otherwise CenterID,
				// DeviceID and ERPID are copied into a new cTargetDevice.
				Conditions.TargetDevice = new WebServiceIF.cTargetDevice();
				Conditions.TargetDevice.CenterID = TargetDevice.CenterID;
				Conditions.TargetDevice.DeviceID = TargetDevice.DeviceID;
				Conditions.TargetDevice.ERPID = TargetDevice.ERPID;
			}
			//処理実行時刻
			if (DateRange != null)
			{
				Conditions.From = DateRange.From;
				Conditions.To = DateRange.To;
			}
			else
			{
				Conditions.From = DateTime.MinValue;
				Conditions.To = DateTime.MaxValue;
			}
			// TargetDate is cast by numeric value, so both enums must keep matching numbers.
			Conditions.TargetDate = (WebServiceIF.eRemoteTroubleResetTargetDate)TargetDate;

			// Paging uses the same clamping as elsewhere: values above int.MaxValue turn negative
			// after the cast, so StartIndex falls back to 0 and Num of 0 falls back to 1000.
			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}

			//ソート条件
			WebServiceIF.cSort[] sort = null;
			if (Sort != null)
			{
				sort = new WebServiceIF.cSort[Sort.Length];
				// Each row's SortField is used directly without a runtime type test, since the
				// parameter is already typed as clsRemoteTroubleResetSort[]. A null Sort leaves
				// Sorts null.
				for (int cnt = 0; cnt < Sort.Length; cnt++)
				{
					sort[cnt] = new WebServiceIF.cSort();
					sort[cnt].Order = (WebServiceIF.eOrder)Sort[cnt].Order;
					sort[cnt].FieldIndex = (Int32)Sort[cnt].SortField;
				}
			}
			Conditions.Sorts = sort;

			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// 誤排出検索条件作成
		/// </summary>
		/// <param name="TargetDevice"></param>
		/// <param name="DateRange"></param>
		/// <param name="TargetDate"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static WebServiceIF.cRemotePanelStartConditions CreateRemotePanelStartConditions(
			clsTargetDevice TargetDevice,
			clsDateRange DateRange,
			enumRemotePanelStartTargetDate TargetDate,
			uint StartIndex,
			uint Num,
			clsRemotePanelStartSort[] Sort)
		{
			// Mirrors CreateRemoteTroubleResetConditions step for step, producing
			// cRemotePanelStartConditions instead.
			WebServiceIF.cRemotePanelStartConditions Conditions = new WebServiceIF.cRemotePanelStartConditions();

			//発生先状態情報
			if (TargetDevice != null)
			{
				Conditions.TargetDevice = new WebServiceIF.cTargetDevice();
				Conditions.TargetDevice.CenterID = TargetDevice.CenterID;
				Conditions.TargetDevice.DeviceID = TargetDevice.DeviceID;
				Conditions.TargetDevice.ERPID = TargetDevice.ERPID;
			}
			//処理実行時刻
			if (DateRange != null)
			{
				Conditions.From = DateRange.From;
				Conditions.To = DateRange.To;
			}
			else
			{
				Conditions.From = DateTime.MinValue;
				Conditions.To = DateTime.MaxValue;
			}
			// The TargetDate enum is likewise cast by numeric value into the WebServiceIF enum.
			Conditions.TargetDate = (WebServiceIF.eRemotePanelStartTargetDate)TargetDate;

			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}

			//ソート条件
			WebServiceIF.cSort[] sort = null;
			if (Sort != null)
			{
				sort = new WebServiceIF.cSort[Sort.Length];
				// Sort rows take Order and SortField straight from each clsRemotePanelStartSort,
				// and a null array leaves Sorts null.
				for (int cnt = 0; cnt < Sort.Length; cnt++)
				{
					sort[cnt] = new WebServiceIF.cSort();
					sort[cnt].Order = (WebServiceIF.eOrder)Sort[cnt].Order;
					sort[cnt].FieldIndex = (Int32)Sort[cnt].SortField;
				}
			}
			Conditions.Sorts = sort;

			Conditions.Option = "";

			return Conditions;
		}

        /// <summary>
        /// ユーザジョブ情報検索条件作成
        /// </summary>
        /// <param name="Search"></param>
        /// <param name="StartIndex"></param>
        /// <param name="Num"></param>
        /// <param name="Sort"></param>
        /// <returns></returns>
        public static WebServiceIF.cConditions CreateUserJobListConditions(clsSearch[] Search, uint StartIndex, uint Num, clsSort[] Sort)
		{
			// Basic rows come from CreateGetUserJobInfoListBasicSearchConditions and sorts from
			// CreateGetUserJobInfoSortConditions, with no meta-search step.
			List<WebServiceIF.cSearch> listSearch = CreateGetUserJobInfoListBasicSearchConditions(Search);

			//検索条件
			WebServiceIF.cSearch[] search = null;
			// A null or empty list becomes a null Search array.
			if (listSearch != null)
			{
				if (listSearch.Count > 0)
				{
					search = new WebServiceIF.cSearch[listSearch.Count];
					listSearch.CopyTo(search);
				}
			}

			//ソート条件
			WebServiceIF.cSort[] sort = CreateGetUserJobInfoSortConditions(Sort);

			//条件クラスセット
			WebServiceIF.cConditions Conditions = new WebServiceIF.cConditions();
			Conditions.Search = search;
			Conditions.Sorts = sort;

			// The StartIndex and Num clamping matches the list builders, with 0 and 1000 as the
			// fallbacks.
			if ((int)StartIndex >= 0)
			{
				Conditions.StartIndex = (int)StartIndex;
			}
			else
			{
				Conditions.StartIndex = 0;
			}
			if ((int)Num > 0)
			{
				Conditions.Num = (int)Num;
			}
			else
			{
				Conditions.Num = 1000;
			}
			Conditions.Option = "";

			return Conditions;
		}

		/// <summary>
		/// ユーザジョブ情報検索条件作成
		/// </summary>
		/// <param name="Search"></param>
		/// <returns></returns>
		public static List<WebServiceIF.cSearch> CreateGetUserJobInfoListBasicSearchConditions(clsSearch[] Search)
		{
			// Processes only an array created as clsUserJobInfoSearch[], skipping rows whose
			// SearchField converts to a value outside 1 through 7 and copying the rest unchanged.
			// Returns null when no row is kept, including for a null Search or another array type.
			int iSearchFieldindex = 0;

			List<WebServiceIF.cSearch> listSearch = new List<WebServiceIF.cSearch>();
			//検索条件
			WebServiceIF.cSearch search = null;
			if (Search != null)
			{
				for (int cnt = 0; cnt < Search.Length; cnt++)
				{
					if (Search.GetType().Equals(typeof(clsUserJobInfoSearch[])))
					{
						if (Search.GetType().Equals(typeof(clsUserJobInfoSearch[])))
						{
							iSearchFieldindex = (Int32)((clsUserJobInfoSearch)Search[cnt]).SearchField;
							// The allowed field indexes are written as bare numbers, so any row on
							// another field is dropped.
							if (iSearchFieldindex != 4
							 && iSearchFieldindex != 6
							 && iSearchFieldindex != 3
							 && iSearchFieldindex != 1
							 && iSearchFieldindex != 5
							 && iSearchFieldindex != 7
							 && iSearchFieldindex != 2)
							{
								continue;
							}
						}

						search = new WebServiceIF.cSearch();
						search.Connector = (WebServiceIF.eConnector)Search[cnt].Connector;
						search.StringSign = (WebServiceIF.eStringSign)Search[cnt].StringSign;
						search.NumberSign = (WebServiceIF.eNumberSign)Search[cnt].NumberSign;
						search.DateSign = (WebServiceIF.eDateSign)Search[cnt].DateSign;
						search.StringValue = Search[cnt].StringValue;
						search.NumberValue = Search[cnt].NumberValue;
						search.DateValue = Search[cnt].DateValue;
						search.FieldIndex = iSearchFieldindex;

						listSearch.Add(search);
					}

				}
			}

			if (listSearch.Count > 0)
			{
				return listSearch;
			}
			return null;
		}
	
		/// <summary>
		/// Only clsUserJobInfoSort[] supplies real sort fields, and any other array type still gets
		/// one cSort per row with field index 0. A null Sort returns null.
		/// </summary>
		public static WebServiceIF.cSort[] CreateGetUserJobInfoSortConditions(clsSort[] Sort)
		{
			int iSearchFieldindex = 0;

			//ソート条件
			WebServiceIF.cSort[] sort = null;
			if (Sort != null)
			{
				sort = new WebServiceIF.cSort[Sort.Length];
				for (int cnt = 0; cnt < Sort.Length; cnt++)
				{
					sort[cnt] = new WebServiceIF.cSort();
					sort[cnt].Order = (WebServiceIF.eOrder)Sort[cnt].Order;
					if (Sort.GetType().Equals(typeof(clsUserJobInfoSort[])))
					{
						iSearchFieldindex = (Int32)((clsUserJobInfoSort)Sort[cnt]).SortField;
					}
					else
					{
						iSearchFieldindex = 0;
					}

					sort[cnt].FieldIndex = iSearchFieldindex;
				}
			}
			return sort;
		}
	}
}
