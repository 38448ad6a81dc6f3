/*
 * Declares a generic contract for asynchronously finding one T by name.
 */
using System.Threading.Tasks;

namespace TALSATOR.EntityFramework.TALSATOR.Domain.Services
{
    public interface ICustomService<T>
    {
        Task<T> SearchByName(string name);
    }
}
