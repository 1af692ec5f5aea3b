/*
 * Base type for update errors, including DbUpdateConcurrencyException.
 */
namespace Pelvirel.Data.Entities;

public class DbUpdateException : Exception {
    public DbUpdateException() {
        
    }

    public DbUpdateException(string message) : base(message) {
        
    }
}
