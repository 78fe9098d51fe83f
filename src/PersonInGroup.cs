/*
 * Link row that joins one Person to one PersonGroup through PersonID and GroupID, with navigation
 * to both.
 */
namespace SaveAndEdit_CheckBoxList_Asp
{
    public partial class PersonInGroup
    {
        public int ID { get; set; }
        public int PersonID { get; set; }
        public int GroupID { get; set; }
    
        public virtual Person Person { get; set; }
        public virtual PersonGroup PersonGroup { get; set; }
    }
}
