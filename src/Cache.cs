/*
 * Keeps application-wide shared state in static members: six public fields that any code can read
 * or overwrite, plus four lists and seven hashtables reached through getters. Each getter returns
 * the stored collection itself, so all callers share and modify the same data.
 */
using System.Collections;

namespace Advocate
{
	public class Cache {
		/// <summary>
		/// These string fields start empty and fromCalendar starts false until some caller assigns
		/// them.
		/// </summary>
		public static string date = "";
		public static string name = "";
		public static string cat = "";
		public static string link = "";
		public static string currDate = "";
		public static bool fromCalendar = false;  	

		/// <summary>
		/// Every call returns the same Hashtable instance, so entries one caller adds are visible
		/// to all others.
		/// </summary>
		public static Hashtable GetEmailMap() {
			return emailMap;
		}
		public static Hashtable GetSmsMap() {
			return smsMap;
		}
		public static Hashtable GetLetterMap() {
			return letterMap;
		}
		public static Hashtable GetClientIdMap() {
			return clientIdMap;
		}
		public static Hashtable GetAdvocateIdMap() {
			return advocateIdMap;
		}
		public static Hashtable GetIdClientMap() {
			return idClientMap;
		}
		public static Hashtable GetIdAdvocateMap() {
			return idAdvocateMap;
		}
		public static ArrayList GetNamesList() {
			return names;
		}
		public static ArrayList GetCategoriesList() {
			return categories;
		}
		public static ArrayList GetClientsList() {
			return clients;
		}
		public static ArrayList GetMessagesList() {
			return messages;
		}

		/// <summary>
		/// ArrayList and Hashtable are non-generic, so entries come back as object and callers must
		/// cast them.
		/// </summary>
		private static ArrayList names = new ArrayList();
		private static ArrayList categories = new ArrayList();
		private static ArrayList clients = new ArrayList();
		private static ArrayList messages = new ArrayList();

		private static Hashtable clientIdMap = new Hashtable();
		private static Hashtable advocateIdMap = new Hashtable();
		private static Hashtable idClientMap = new Hashtable();
		private static Hashtable idAdvocateMap = new Hashtable();
		private static Hashtable emailMap = new Hashtable();
		private static Hashtable smsMap = new Hashtable();
		private static Hashtable letterMap = new Hashtable();

		/// <summary>
		/// The private constructor prevents instances; everything is used through the static
		/// members.
		/// </summary>
		private Cache() { }
	}
}
