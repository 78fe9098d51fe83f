// Stand-in for .NET's EntityDataSource (System.Web.Entity.dll, not in Mono): select only.
using System.Collections;
using System.Web.Compilation;

namespace System.Web.UI.WebControls
{
    public class EntityDataSource : DataSourceControl
    {
        public string ContextTypeName { get; set; }
        public string EntitySetName { get; set; }

        protected override DataSourceView GetView(string viewName)
        {
            return new View(this, viewName);
        }

        class View : DataSourceView
        {
            readonly EntityDataSource owner;

            public View(EntityDataSource owner, string name) : base(owner, name)
            {
                this.owner = owner;
            }

            /// <summary>
            /// The select arguments are ignored here, so no paging or sorting, unlike the real
            /// EntityDataSource.
            /// </summary>
            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                object context = Activator.CreateInstance(BuildManager.GetType(owner.ContextTypeName, true));
                return (IEnumerable)context.GetType().GetProperty(owner.EntitySetName).GetValue(context);
            }
        }
    }
}
