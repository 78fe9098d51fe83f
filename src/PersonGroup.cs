/*
 * Group entity, keeping the GroupTite name. Its PersonInGroup collection starts as an empty
 * HashSet, so links can be added at once.
 */
namespace SaveAndEdit_CheckBoxList_Asp
{
    using System.Collections.Generic;
    
    public partial class PersonGroup
    {
        public PersonGroup()
        {
            this.PersonInGroup = new HashSet<PersonInGroup>();
        }
    
        public int GroupID { get; set; }
        public string GroupTite { get; set; }
    
        public virtual ICollection<PersonInGroup> PersonInGroup { get; set; }
    }
}
