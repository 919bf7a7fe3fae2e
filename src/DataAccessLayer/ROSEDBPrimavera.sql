-- Schema of the tables that the model maps, for the SQLite database that stands in for the
-- production server.
CREATE TABLE PROJECT (
    proj_id INTEGER PRIMARY KEY,
    proj_short_name NVARCHAR(40)
);

CREATE TABLE DOCCATG (
    doc_catg_id INTEGER PRIMARY KEY,
    doc_catg_name NVARCHAR(60)
);

CREATE TABLE DOCUMENT (
    doc_id INTEGER PRIMARY KEY AUTOINCREMENT,
    proj_id INT REFERENCES PROJECT (proj_id),
    doc_catg_id INT REFERENCES DOCCATG (doc_catg_id),
    doc_short_name NVARCHAR(60),
    Weight FLOAT,
    SubcontractorWeight FLOAT,
    Class NVARCHAR(100)
);
