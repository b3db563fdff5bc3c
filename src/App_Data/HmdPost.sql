CREATE TABLE dbo.HmdPost (
    PostId int PRIMARY KEY,
    Title nvarchar(200),
    ImgUrl nvarchar(200),
    Conclude nvarchar(1000),
    PostUrl nvarchar(200)
);
INSERT INTO dbo.HmdPost (PostId, Title, ImgUrl, Conclude, PostUrl) VALUES
    (3, 'Ha Long Bay', 'images/halong.jpg', 'Two days on a junk among the limestone islands.', 'tour/halong'),
    (1, 'Sa Pa', 'images/sapa.jpg', 'Rice terraces and villages in the northern mountains.', 'tour/sapa'),
    (4, 'Phu Quoc', 'images/phuquoc.jpg', 'Beaches and seafood on the southern island.', 'tour/phuquoc'),
    (2, 'Hoi An', 'images/hoian.jpg', 'Lanterns and tailors in the old trading port.', 'tour/hoian');
