using System;
using System.Collections;


namespace NORVEZA
{
	/// <summary>
	/// Search result object with detail search problem codes.
	/// </summary>
	public class ResultSearchResult
	{
		#region private members
		private SearchTypes			SearchTypeField;
		private DateTime			RunAtField;
		/// <summary>
		/// The timing fields are plain ints in milliseconds, and zero in FilterMilliseconds is read
		/// as filters not being used.
		/// </summary>
		private int			SearchMillisecondsField;
		private int			RecordsFoundField;
		private int			RecordsRequestedField;
		private int			FilterMillisecondsField;
		private ResultSearchRequest  SearchRequestField;
		/// <summary>
		/// This stays null unless it is assigned, so readers should allow for null as well as an
		/// empty array.
		/// </summary>
		private SearchProblem[]	SearchProblemsField;
		#endregion

		#region Properties
		/// <summary>
		/// The search type to find test results
		/// Only Patient, RequisitionAssigned, Barcode is supported in the APIs
		/// </summary>
		public SearchTypes SearchType 
		{
			get
			{
				return SearchTypeField;
			}

			set
			{
				SearchTypeField = value;
			}
		}

		/// <summary>
		/// The date and time the search was performed. For debugging and logging use only.
		/// </summary>
		public DateTime RunAt
		{
			get
			{
				return RunAtField;
			}

			set
			{
				RunAtField = value;
			}
		}
		/// <summary>
		/// The time in milliseconds time to execute search. For debugging and
		/// optimization.
		/// </summary>
		public int SearchMilliseconds
		{
			get
			{
				return SearchMillisecondsField;
			}

			set
			{
				SearchMillisecondsField = value;
			}
		}
		/// <summary>
		/// Records found excluding records excluded by filters. FilterMilliseconds
		/// indicates if filters were used.
		/// </summary>
		public int RecordsFound
		{
			get
			{
				return RecordsFoundField;
			}

			set
			{
				RecordsFoundField = value;
			}
		}
		/// <summary>
		/// If the number of records found exceed RecordsRequest and partial results returns,
		/// If RecordsFound > RecordsRequest some records were skipped and Part should be true.
		/// </summary>
		public int RecordsRequested
		{
			get
			{
				return RecordsRequestedField;
			}

			set
			{
				RecordsRequestedField = value;
			}
		}
		/// <summary>
		/// The time in milliseconds for the Filters to eliminate records. This can be 0 which
		/// indicates filters were not used.
		/// This is the time diffreence between RecordsFound and RecordsFound after filters.
		/// There is no guarantee that the time taken for the filters 
		/// can indicate how effective at removing records.
		/// </summary>
		public int FilterMilliseconds
		{
			get
			{
				return FilterMillisecondsField;
			}

			set
			{
				FilterMillisecondsField = value;
			}
		}
		/// <summary>
		/// The full SearchRequest that was invoked to retireve the object.
		/// Provides  detail about the data that the search was based on.
		/// </summary>
		public ResultSearchRequest SearchRequest
		{
			get
			{
				return SearchRequestField;
			}

			set
			{
				SearchRequestField = value;
			}
		}

		/// <summary>
		/// Any problems encountered are returned in the SearchProblems structure, if
		/// no problems enountered SearchProblems is not persent and does not have to be tested.
		/// </summary>
		public SearchProblem[] SearchProblems
		{
			get
			{
				return SearchProblemsField;
			}

			set
			{
				SearchProblemsField = value;
			}
		}
		#endregion Properties
	}

	/// <summary>
	/// Acts like a Result array but keeps track of too many records or other problems.
	/// </summary>
	public class ResultSearchResultList
	{
		#region private members
		private ResultSearchResult		SearchResultField;
		private int						_capacity;
		private ArrayList 				_al = new ArrayList();
		private bool					InCompleteField;

		#endregion // private memebers

		#region constructors
		/// <summary>
		/// Default constructor allocates unlimited storage.
		/// </summary>
		public ResultSearchResultList()
		{
			// This really is unlimited
			_capacity = int.MaxValue;
		}
		/// <summary>
		/// Constructor sets _capacity to specified value.
		/// </summary>

		public ResultSearchResultList(int Capacity)
		{
			// The capacity is taken as given, with no check on its sign or range.
			_capacity = Capacity;
		}

		#endregion

		#region Properties

		/// <summary>
		/// This set of properties describes the Search that produced the results list.
		/// </summary>
		public ResultSearchResult SearchResult
		{
			get
			{
				return SearchResultField;
			}

			set
			{
				SearchResultField = value;
			}
		}
		/// <summary>
		/// If the results are incomplete after searching the InComplete flag indicates that there
		/// were possibly more results. If a search returns results as requsted the flag indicates false.
		/// This is used to identify when there are too many results to enumerate, ex 10,000 results would take too long
		/// The MaximumSearchResults AppConfig value is used to determine the maximum records to enumerate.
		/// The InComplete flag is often set when a valid search yields a list that exceeds the MaximumSearchResults.
		/// For example; if a search would return 10,000 records and a request is made to return a maximum of 1000,
		/// after 1000 records have been enumerated the a flag is set to indicate the results are not complete.
		/// </summary>
		public bool InComplete
		{
			get
			{
				return InCompleteField;
			}

			set
			{
				InCompleteField = value;
			}
		}
		/// <summary>
		/// The ResultList is an array of result data.
		/// </summary>
		public Result[] ResultList
		{
			get 
			{
				// The getter builds a new array on each call, so changes to the returned array do
				// not reach the list. An item that is not a Result makes the conversion throw.
				return (Result[])_al.ToArray(typeof(Result));
			}
			// The setter replaces the existing items and adds through AddResult, so the capacity
			// holds and sets InComplete. A null value throws on enumeration.
			set
			{
				_al.Clear();
				foreach(Result rsr in value)
				{
					AddResult(rsr);
				}
			}
		}
		/// <summary>
		/// This property is the number of sets of data elements in resultsList.
		/// </summary>
		public int ResultsFound
		{
			get
			{
				// This counts only the stored items, so it never exceeds the capacity even when
				// more results were offered.
				return _al.Count;
			}
		}
		#endregion // Properties

		#region methods
		// methods used internally by the API
		/// <summary>
		/// This method adds the specified item to the list. If capacity has been reached it sets
		/// InComplete to true and does not add the item. Returns true while the list is not InComplete.
		/// </summary>
		public bool AddResult(Result result)
		{

			// The check runs before adding, so a list built with capacity N holds at most N items;
			// the N+1th call sets InComplete and drops its item. A capacity of 0 or less rejects
			// every item.
			if(_al.Count >= _capacity)
				InComplete = true;
			else
				_al.Add(result);

			// Once set, InComplete stays true, so every later call returns false even if the
			// caller keeps adding.
			return !InComplete;
		}
		#endregion // methods
	}

	/// <summary>
	/// Use this in Search queries to return, SearchProblem information if no results are
	/// returned.
	/// </summary>
	public class SearchProblem
	{
		SearchProblemTypes SearchProblemTypeField;
		String InformationField;
		DateTime DateInformationField;


		/// <summary>
		/// Specific SearchProblemType
		/// </summary>
		public SearchProblemTypes SearchProblemType
		{
			get
			{
				return SearchProblemTypeField;
			}

			set
			{
				SearchProblemTypeField = value;
			}
		}
		/// <summary>
		/// Textual information about SearchProblemType
		/// </summary>
		public string Information
		{
			get
			{
				return InformationField;
			}

			set
			{
				InformationField = value;
			}
		}
		/// <summary>
		/// DateTime infiormation about SearchProblemType
		/// </summary>
		public DateTime DateInformation
		{
			get
			{
				return DateInformationField;
			}

			set
			{
				DateInformationField = value;
			}
		}
	}
}
