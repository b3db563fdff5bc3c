/*
 * Reads every post row through ADO.NET into fields the page markup can read: the full list, the
 * post with the highest id, and the remaining posts. The connection string comes from app
 * settings, and rows arrive ordered by id. If any step throws, two empty placeholder posts go into
 * the list, and the fallback sets neither the current post nor the others.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;

namespace WebApplication3
{
    public partial class WebForm1 : System.Web.UI.Page 
    {
        protected IList<HmdPost> tours;
        protected HmdPost curentTour;
        protected List<HmdPost> otherTours;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Created before the try so the catch block can still add to it.
            tours = new List<HmdPost>();
            try
            {
                string connectionString = ConfigurationManager.AppSettings["SqlServerConn"];
                using (SqlConnection c = new SqlConnection(connectionString))
                {
                    string query =
                    @"SELECT PostId,Title,ImgUrl,Conclude,PostUrl
                    FROM HmdPost order by PostId;
                    ";
                    SqlCommand objCmd = new SqlCommand(query, c);
                    c.Open();
                    SqlDataReader reader = objCmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            HmdPost t = new HmdPost();
                            // GetString throws on a NULL column, which also ends up in the
                            // fallback.
                            t.PostId = reader.GetInt32(0);
                            t.Title=reader.GetString(1);
                            t.ImgUrl=reader.GetString(2);
                            t.Conclude=reader.GetString(3);
                            t.PostUrl=reader.GetString(4);                
                            tours.Add(t);
                             
                        }
                    }
                    reader.Close();
                    c.Close();
                    // Last() over ids ordered ascending picks the highest; ids 1, 3, 7 give 7.
                    // With no rows it throws instead.
                    curentTour = (from o in tours orderby o.PostId select o).Last();
                    // This compares by id, so every row sharing the current id is excluded.
                    otherTours = tours.Where(o => o.PostId != curentTour.PostId).ToList();

                }
            }
            catch (Exception)
            {
                HmdPost t = new HmdPost();
                t.PostId = 1; 
                t.Title="";
                t.ImgUrl="";
                t.Conclude="";
                t.PostUrl="";                
                tours.Add(t);

                HmdPost t1 = new HmdPost();
                t1.PostId = 1;
                t1.Title = "";
                t1.ImgUrl = "";
                t1.Conclude = "";
                t1.PostUrl = "";
                tours.Add(t1);
                 
            }
        }
    }
}
