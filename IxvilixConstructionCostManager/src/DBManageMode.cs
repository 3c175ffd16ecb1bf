/*
 * Declares an enum whose two values name database backup and restore.
 */
namespace Ixvilix.Construction.CostManager {
    public enum DBManageMode {
        Backup,
        Restore,
    }
}
