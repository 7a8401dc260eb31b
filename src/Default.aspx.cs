/*
 * Fills a drop-down with four country names from a static dictionary, and a list box with the
 * cities of whichever country is selected, storing that choice in session state. On the first
 * request the list box is filled by calling the selection handler directly. A static greeting
 * method is exposed as a page web method.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
namespace MsAjax6
{
    public partial class Default : System.Web.UI.Page
    {

        static Dictionary<string, List<string>> mDictionary;
        
        /// <summary>
        /// Runs once before the type is first used, so every request shares one dictionary.
        /// </summary>
        static Default()
        {
            mDictionary = new Dictionary<string, List<string>>();
            mDictionary.Add("Danmark",new List<string>() {"København", "Århus", "Odense", "Randers" });
            mDictionary.Add("Tyskland",new List<string>() {"Berlin", "Hamborg", "Bonn", "Stuttgart" });
            mDictionary.Add("England",new List<string>() {"London", "Stains", "Liverpool", "Manchester" });
            mDictionary.Add("Frankrig",new List<string>() {"Paris", "Lyon",  "Nice", "Marceilles" });
            
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps postbacks from rebinding the drop-down and
            // losing the user's choice.
            if (!IsPostBack)
            {
                DropDownList1.DataSource = mDictionary.Keys;
                DropDownList1.DataBind();
                // SelectedValue is now the first bound key, so its four cities appear at once.
                HandleSelectCity(sender, e);
            }
        }

        protected void HandleSelectCity(object sender, EventArgs e)
        {
            // The indexer throws KeyNotFoundException if the selected value is not a dictionary
            // key.
            ListBox1.DataSource = mDictionary[DropDownList1.SelectedValue];
            ListBox1.DataBind();
            Session["Selection"] = DropDownList1.SelectedValue;
        }

        [WebMethod]
        public static string HelloWorld(string name)
        {
            // A null name yields "Hello ".
            return string.Format("Hello {0}", name);
           
        }

    }
}
