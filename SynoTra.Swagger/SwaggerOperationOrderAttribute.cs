/*
 * Marks an action method with a sort key for the operations ordering filter. Lower values come
 * first, and only one may be applied per method.
 */
namespace SynoTra.Swagger
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class SwaggerOperationOrderAttribute : Attribute
    {
        public SwaggerOperationOrderAttribute(int order)
        {
            Order = order;
        }
        
        public int Order { get; }
    }
}
