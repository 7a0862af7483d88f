/*
 * Keeps three static ArrayList instances that the whole program shares; each is created empty when
 * the class is first used.
 */
namespace Kanjinkaname {
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Management;
    using System.Web;
    using System.Security.Cryptography;
    
    public class cmbListData {
        /// <summary>
        /// Items are stored as object, so readers must cast each one, and changes made anywhere are
        /// seen by all callers.
        /// </summary>
        public static System.Collections.ArrayList lst_NutrientA = new ArrayList();
        public static System.Collections.ArrayList lst_NutrientB = new ArrayList();
        public static System.Collections.ArrayList lst_Unit = new ArrayList();
        public cmbListData() {
        }
    }
}
