/*
 * Maps post rows (id, title, image URL, summary, post URL) to an Entity Framework context whose
 * connection comes from the config entry named Entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Web;

namespace WebApplication3
{
    public class HmdPost
    {
        public int PostId { get; set; }
        public string Title { get; set; }
        public string ImgUrl { get; set; }
        public string Conclude { get; set; }
        public string PostUrl { get; set; }
    }

    public class Entities : DbContext
    {
        public Entities()
            : base("name=Entities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First conventions from building the model, so the model
            // must come from the named connection's mapping.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<HmdPost> HmdPosts { get; set; }
    }

}
