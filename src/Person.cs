/*
 * Person entity. Its PersonInGroup collection starts as an empty HashSet, so links can be added
 * without a null check.
 */
namespace SaveAndEdit_CheckBoxList_Asp
{
    using System.Collections.Generic;
    
    public partial class Person
    {
        public Person()
        {
            this.PersonInGroup = new HashSet<PersonInGroup>();
        }
    
        public int PersonID { get; set; }
        public string PersonName { get; set; }
    
        public virtual ICollection<PersonInGroup> PersonInGroup { get; set; }
    }
}
