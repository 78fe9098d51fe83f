/*
 * Lets a user pick a person in DropDownList1 and edit that person's group memberships as ticks in
 * CheckBoxList1, where each tick is stored as a PersonInGroup row. Button1_Click ticks the boxes
 * for the links already stored, Button2_Click replaces the stored links with the ticked boxes, and
 * changing the person rebinds the list. All three use the db context created with the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SaveAndEdit_CheckBoxList_Asp
{
    public partial class Default : System.Web.UI.Page
    {
        CheckBoxList_DBEntities db = new CheckBoxList_DBEntities();

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            //exducite toate legaturile persoanei
            int PersonID = int.Parse(DropDownList1.SelectedValue);
            // Deleting every old link before adding the ticked ones makes the stored set equal the
            // ticked set.
            db.PersonInGroup.Where(p => p.PersonID == PersonID)
                            .ToList()
                            .ForEach(g => db.PersonInGroup.Remove(g));

            //creeaza noi legaturi din actualizarea checbox list-ului
            foreach (ListItem g in CheckBoxList1.Items)
            {
                if (g.Selected)
                {
                    db.PersonInGroup.Add(new PersonInGroup
                    {
                        PersonID = PersonID,
                        GroupID = int.Parse(g.Value)
                    });
                }
            }
            // The removals and inserts are queued on the context and sent together here.
            db.SaveChanges();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            int PersonID = int.Parse(DropDownList1.SelectedValue);
            List<PersonInGroup> g = db.PersonInGroup.Where(p => p.PersonID == PersonID).ToList();
            foreach (PersonInGroup p in g)
            {
                foreach (ListItem i in CheckBoxList1.Items)
                {
                    // Matching is by text, so a GroupID of 3 ticks the item whose Value is "3".
                    if (i.Value == p.GroupID.ToString())
                    {
                        i.Selected = true;
                    }
                }
            }


        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding rebuilds the items, so ticks from the previously chosen person are
            // dropped.
            CheckBoxList1.DataBind();
        }
    }
}
