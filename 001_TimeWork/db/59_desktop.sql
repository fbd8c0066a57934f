-- Tables that only the other version's desktop forms (desktop-b) read and write, in the plainest form that
-- lets the forms' own SQL run. No seed rows.

-- qhfotbl: a person's on-call shifts from a date on (frm_oncall): per shift 1 = left column, 2 = right column, 0 = none.
IF OBJECT_ID(N'qhfotbl') IS NULL
CREATE TABLE qhfotbl (
    prow nvarchar(50) NOT NULL,
    odate nvarchar(10) NOT NULL,
    state1 nvarchar(1) NULL,
    state2 nvarchar(1) NULL,
    state3 nvarchar(1) NULL
)
GO
