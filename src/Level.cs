/*
 * Abstract base for the level classes. Each subclass must supply its cell grid through
 * GetLevelMatrix and may override the title, instruction and resource; all of them share the
 * mutable row and column counts.
 */
using UnityEngine;

public abstract class Level {

    /// <summary>
    /// Holds null until a subclass's GetLevelMatrix assigns it, since the base constructor leaves
    /// it unset.
    /// </summary>
    protected string[,] levelMatrix;

    /// <summary>
    /// The counts start at 7, matching the 7×7 literals the subclasses build. The setters change
    /// only these counts, never levelMatrix.
    /// </summary>
    protected int noOfRows = 7;
    protected int noOfColumns = 7;

    protected Level() {
    }

    public abstract string[,] GetLevelMatrix();

    public virtual int NoOfRows {
        get {
            return noOfRows;
        }
        set {
            noOfRows = value;
        }
    }

    public virtual int NoOfColumns {
        get {
            return noOfColumns;
        }
        set {
            noOfColumns = value;
        }
    }

    public virtual string GetInstruction() {
        return string.Empty;
    }

    public virtual string GetTitle() {
        return string.Empty;
    }

    public virtual Resource GetResource() {
        return null;
    }
}
