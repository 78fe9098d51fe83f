/*
 * Entity Framework context that connects through the CheckBoxList_DBEntities connection string. It
 * exposes the person, group and link tables. OnModelCreating throws, so the model must come from
 * an existing mapping rather than from code-first building.
 */
namespace SaveAndEdit_CheckBoxList_Asp
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class CheckBoxList_DBEntities : DbContext
    {
        public CheckBoxList_DBEntities()
            : base("name=CheckBoxList_DBEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Person> Person { get; set; }
        public DbSet<PersonGroup> PersonGroup { get; set; }
        public DbSet<PersonInGroup> PersonInGroup { get; set; }
    }
}
