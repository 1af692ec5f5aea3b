/*
 * Marks a concurrency conflict during an update. A catch for DbUpdateException catches it too.
 */
namespace Pelvirel.Data.Entities;

public class DbUpdateConcurrencyException : DbUpdateException {
    public DbUpdateConcurrencyException() {
    }

    public DbUpdateConcurrencyException(string message) : base(message) {
    }
}
