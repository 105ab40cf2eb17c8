CREATE TABLE authors (
    au_id varchar(11) PRIMARY KEY,
    au_lname varchar(40) NOT NULL,
    au_fname varchar(20) NOT NULL
);
INSERT INTO authors VALUES ('100-00-0001', 'Reed', 'Ann'), ('100-00-0002', 'Moss', 'Ben');
